/*
 * Section control that fills its placeholders at load: a print-version link is added when the host
 * set PrintVersionLinkParameter, and an ad control is added only when Main.IsProductionServer is
 * true. The host must set the parameter before this control's Load, or the link is skipped.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SyleTo.TreeView.Installation;
using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ref
{
    public class UC_Deployment : System.Web.UI.UserControl
	{
		#region Members

		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		/// <summary>
		/// Filled only on the production server.
		/// </summary>
		protected System.Web.UI.WebControls.PlaceHolder PH_AdSense;

		private string _ApplicationPath = "";
		private string _PrintVersionLinkParameter = "";

		public string ApplicationPath
		{ set { _ApplicationPath = value; } get { return _ApplicationPath; } }
		public string PrintVersionLinkParameter
		{ set { _PrintVersionLinkParameter = value; } get { return _PrintVersionLinkParameter; } }

		#endregion

		void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") { Main.Init(); }
				// Always replaced with Main's value at load, whatever the host assigned.
				ApplicationPath = Main.ApplicationPath;

				if (PrintVersionLinkParameter != "")
				{
					UC_PrintVersionLink plc = (UC_PrintVersionLink)(this.LoadControl(ApplicationPath + "/Common/UC_PrintVersionLink.ascx"));
					plc.ID = "PL";
					// "/TV" and "Ex/UC_Deployment.ascx" encode to
					// "%2fTV%2fEx%2fUC_Deployment.ascx", which keeps the path intact inside the
					// print page's query string.
					plc.PrintVersionLinkParameter = Server.UrlEncode(ApplicationPath + "/" + PrintVersionLinkParameter);
					PH_Print_Version_Link.Controls.Add(plc);
				}

				if (Main.IsProductionServer)
				{
					UC_AdSense adsense = (UC_AdSense)(this.LoadControl(ApplicationPath + "/Common/UC_AdSense.ascx"));
					adsense.ID = "AS";
					PH_AdSense.Controls.Add(adsense);
				}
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the Code Editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
