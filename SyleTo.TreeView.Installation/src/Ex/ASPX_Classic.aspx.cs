/*
 * Assembles the page at load: the shared UC_Main layout is loaded, the section control at UC_PATH
 * goes into the layout's PH_MainData, and the layout is added to PH_Main last. The section gets
 * UC_PATH through Refl_SetProperty and uses it to build its print link.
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
	public class ASPX_Classic : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		private string UC_PATH = "Ex/UC_Classic.ascx";

		void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") { Main.Init(); }

				UC_Main m = (UC_Main)(this.LoadControl(Main.ApplicationPath + "/Common/UC_Main.ascx"));
				m.ID = "m";

				Control UC = this.LoadControl(Main.ApplicationPath + "/" + UC_PATH);
				UC.ID = "UC";

				// This must run before the layout is added to PH_Main, because the section's own
				// Load fires at that moment and reads PrintVersionLinkParameter.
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
