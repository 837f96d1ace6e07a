/*
 * At load, nests the section control at UC_PATH inside the shared UC_Main layout and adds the
 * layout to PH_Main. Before that, the section is given UC_PATH through Refl_SetProperty so it can
 * build a link to its printable version.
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
	public class ASPX_SinglePath : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		private string UC_PATH = "Ex/UC_SinglePath.ascx";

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
				// Adding the layout last means controls reach the page only if every step above
				// succeeded; on an exception the empty catch leaves PH_Main empty.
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
