/*
 * Assembles the page at load from the shared UC_Main layout and the section at UC_PATH. The
 * section gets UC_PATH as its print-link parameter, is placed in PH_MainData, and the layout is
 * added to PH_Main last.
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
	public class ASPX_Outlook : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		private string UC_PATH = "Ex/UC_Outlook.ascx";

		void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") { Main.Init(); }

				UC_Main m = (UC_Main)(this.LoadControl(Main.ApplicationPath + "/Common/UC_Main.ascx"));
				m.ID = "m";

				Control UC = this.LoadControl(Main.ApplicationPath + "/" + UC_PATH);
				// A fixed ID keeps the section's client ID stable across requests.
				UC.ID = "UC";

				// Set before the layout joins the page, because the section reads it during its
				// own Load.
				m.Refl_SetProperty(UC, "PrintVersionLinkParameter", UC_PATH);
				(m.PH_MainData).Controls.Add(UC);
				PH_Main.Controls.Add(m);
			}
			catch { }
		}

		#region Web Form Designer generated code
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
