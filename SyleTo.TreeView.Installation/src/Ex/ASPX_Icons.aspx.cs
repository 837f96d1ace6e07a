/*
 * Assembles the page at load: the UC_Main layout and the section at UC_PATH are loaded, and the
 * section receives UC_PATH as its print-link parameter. The section is then placed in PH_MainData
 * and the layout in PH_Main.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SyleTo.TreeView.Installation;
using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ex
{
	public class ASPX_Icons : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		private string UC_PATH = "Ex/UC_Icons.ascx";

		void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") { Main.Init(); }

				UC_Main m = (UC_Main)(this.LoadControl(Main.ApplicationPath + "/Common/UC_Main.ascx"));
				m.ID = "m";

				Control UC = this.LoadControl(Main.ApplicationPath + "/" + UC_PATH);
				UC.ID = "UC";

				m.Refl_SetProperty(UC, "PrintVersionLinkParameter", UC_PATH);
				(m.PH_MainData).Controls.Add(UC);
				PH_Main.Controls.Add(m);
			}
			catch { }
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load to the Load event, and this override is the only
		/// place it is called, so without it PH_Main stays empty.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
