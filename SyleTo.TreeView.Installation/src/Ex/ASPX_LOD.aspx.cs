/*
 * Loads the UC_Main layout and the section at UC_PATH, hands the section UC_PATH for its print
 * link, and adds the section to PH_MainData and the layout to PH_Main. Everything runs inside a
 * try whose catch swallows any failure.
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
	public class ASPX_LOD : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		private string UC_PATH = "Ex/UC_LOD.ascx";

		void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Main.Init is called only while Main.ApplicationPath is empty; both LoadControl
				// paths depend on it.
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
