/*
 * At load, this section fills two placeholders: PH_Print_Version_Link gets a print link when
 * PrintVersionLinkParameter is not empty, and PH_AdSense gets the ad control only on the
 * production server. The host page has to set the parameter before this control's Load runs, or no
 * link appears.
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
    public partial class UC_SysReq : System.Web.UI.UserControl
	{
		#region Members

		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		/// <summary>
		/// Receives the ad control only when Main.IsProductionServer is true; otherwise it stays
		/// empty.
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
				// Replaces any value assigned from outside, so the property always ends as
				// Main.ApplicationPath.
				ApplicationPath = Main.ApplicationPath;

				if (PrintVersionLinkParameter != "")
				{
					UC_PrintVersionLink plc = (UC_PrintVersionLink)(this.LoadControl(ApplicationPath + "/Common/UC_PrintVersionLink.ascx"));
					plc.ID = "PL";
					// For example, "/TV" and "Ref/UC_SysReq.ascx" encode to
					// "%2fTV%2fRef%2fUC_SysReq.ascx", which UC_PrintVersionLink appends after
					// "?UC=".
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
