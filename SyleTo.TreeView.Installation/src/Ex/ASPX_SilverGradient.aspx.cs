/*
 * Builds the silver-gradient example page. On load, it first makes sure the shared Main settings
 * are initialised. It then loads the common UC_Main wrapper and the example control, passes the
 * example's own path to it as PrintVersionLinkParameter, and nests the example inside the
 * wrapper's PH_MainData. Any exception during this is swallowed, so the page still renders.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ex
{
    public class ASPX_SilverGradient :System.Web.UI.Page
    {
        protected PlaceHolder PH_Main;

        /// <summary>
        /// Relative to Main.ApplicationPath; it is used both to load the control and as the
        /// print-version link parameter.
        /// </summary>
        string UC_PATH = "Ex/UC_SilverGradient.ascx";

        private void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Main is initialised lazily, only while ApplicationPath is still empty, because
                // every control path below is built from it.
                if (Main.ApplicationPath == "")
                {
                    Main.Init();
                }

                UC_Main UCM = (UC_Main)LoadControl(Main.ApplicationPath + "/Common/UC_Main.ascx");
                UCM.ID = "m";



                Control UC =LoadControl(Main.ApplicationPath +"/"+ UC_PATH);
                UC.ID = "UC";

                // The parameter is set before the wrapper joins the page's control tree. When it
                // joins, the nested control catches up to Load, and its Page_Load reads this
                // value.
                UCM.Refl_SetProperty(UC, "PrintVersionLinkParameter", UC_PATH);
                UCM.PH_MainData.Controls.Add(UC);

                PH_Main.Controls.Add(UCM);


            }
            catch
            {
            }

        }

        /// <summary>
        /// The Load handler must be attached here, before Load fires, or Page_Load would never run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
