/*
 * Section control that adds optional parts to its markup at load: a print-version link when the
 * host has set PrintVersionLinkParameter, and an ad block only when Main.IsProductionServer is
 * true. Both are loaded by path under Main.ApplicationPath into their own placeholders.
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
    public class UC_XMLStructure : System.Web.UI.UserControl
	{
		#region Members

		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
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
				// Overwrites any ApplicationPath the host set, so every later path uses Main's
				// value.
				ApplicationPath = Main.ApplicationPath;

				// The parameter is still empty when no host set it, and then no print link is
				// added.
				if (PrintVersionLinkParameter != "")
				{
					UC_PrintVersionLink plc = (UC_PrintVersionLink)(this.LoadControl(ApplicationPath + "/Common/UC_PrintVersionLink.ascx"));
					plc.ID = "PL";
					// Encoded so the whole path travels as one query value: "/TV" and
					// "Ref/UC_XMLStructure.ascx" become "%2fTV%2fRef%2fUC_XMLStructure.ascx".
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
