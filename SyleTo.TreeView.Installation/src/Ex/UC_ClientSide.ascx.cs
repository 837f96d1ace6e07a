/*
 * Renders the client-side tree view example. On load, it takes the application path from Main. If
 * a host has set PrintVersionLinkParameter, it adds a print-version link. It then points the tv1
 * tree at its structure XML and the Simple skin. Finally, it adds a code-samples control that
 * reuses those same URLs. Failures during load are swallowed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using SyleTo.WebControls;


using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ex
{
    public class UC_ClientSide :System.Web.UI.UserControl
    {
        protected PlaceHolder PH_Print_Version_Link;
        protected JalriRo tv1;
        public PlaceHolder PH_ExampleCodes;

        private string _ApplicationPath = "";
        private string _PrintVersionLinkParameter = "";

        /// <summary>
        /// Refreshed from Main.ApplicationPath on every load, so a value set from outside is
        /// overwritten.
        /// </summary>
        public string ApplicationPath
        {
            set { _ApplicationPath = value; }
            get { return _ApplicationPath; }
        }



        /// <summary>
        /// Set by the hosting page before this control's Load runs; an empty string means no
        /// print-version link is added.
        /// </summary>
        public string PrintVersionLinkParameter
        {
            set { _PrintVersionLinkParameter = value; }
            get { return _PrintVersionLinkParameter; }
        }

        private void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (Main.ApplicationPath == "")
                {
                    Main.Init();
                }

                ApplicationPath = Main.ApplicationPath;


                if (PrintVersionLinkParameter != "")
                {
                    UC_PrintVersionLink UC_PL = (UC_PrintVersionLink)LoadControl(ApplicationPath + "/Common/UC_PrintVersionLink.ascx");
                    UC_PL.ID = "PL";

                    // The link target is the application path joined to the parameter, then
                    // URL-encoded. For example, "/App" and "Ex/UC_ClientSide.ascx" become
                    // "%2fApp%2fEx%2fUC_ClientSide.ascx".
                    UC_PL.PrintVersionLinkParameter = Server.UrlEncode(ApplicationPath + "/" + PrintVersionLinkParameter);
                    PH_Print_Version_Link.Controls.Add(UC_PL);
                }

                // tv1's URLs must be set first because the code-samples control below copies them.
                tv1.StructureFileURL = ApplicationPath + "/Structures/Ex_ClientSide.xml";
                tv1.SkinFolderURL = ApplicationPath + "/Skins/Simple/";



                UC_CodeSamples UC_ECS = (UC_CodeSamples)LoadControl(ApplicationPath + "/Common/UC_CodeSamples.ascx");
                UC_ECS.ID = "EC";
                UC_ECS.StructureFileURL = tv1.StructureFileURL;
                UC_ECS.CSSFileURL = tv1.SkinFolderURL + "/CSSStyle.CSS";
                UC_ECS.ImagesFolderURL = tv1.SkinFolderURL;
                // The file name is passed without a folder.
                UC_ECS.CodesFileName = "ClientSide";
                PH_ExampleCodes.Controls.Add(UC_ECS);


            
            }
            catch
            {
            }

        }

        /// <summary>
        /// Wiring Page_Load here makes it run in the Load phase.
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
