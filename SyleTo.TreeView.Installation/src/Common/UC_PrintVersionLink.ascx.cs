/*
 * Builds the address for a printable version of a section. The host sets
 * PrintVersionLinkParameter, and Page_Load joins it to the print page to form AddressToOpen.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SyleTo.TreeView.Installation;

namespace SyleTo.TreeView.Installation.Common
{
    public class UC_PrintVersionLink : System.Web.UI.UserControl
	{
		#region Members

		/// <summary>
		/// Filled only in Page_Load, so it stays empty until the control has loaded.
		/// </summary>
		public string AddressToOpen = "";

		private string _ApplicationPath = "";
		private string _PrintVersionLinkParameter = "";
		private string _PrintASPXPath = "";

		public string ApplicationPath
		{ set { _ApplicationPath = value; } get { return _ApplicationPath; } }
		public string PrintVersionLinkParameter
		{ set { _PrintVersionLinkParameter = value; } get { return _PrintVersionLinkParameter; } }
		public string PrintASPXPath
		{ set { _PrintASPXPath = value; } get { return _PrintASPXPath; } }

		#endregion

		void Page_Load(object sender, System.EventArgs e)
		{
			if(Main.ApplicationPath == "") { Main.Init(); }
			ApplicationPath = Main.ApplicationPath;

			// With no PrintASPXPath, the print page under ApplicationPath is used: "/TV" and
			// "%2fTV%2fEx%2fUC_Classic.ascx" give
			// "/TV/Print.aspx?UC=%2fTV%2fEx%2fUC_Classic.ascx". A PrintASPXPath that is set is
			// used as given, and the parameter is never encoded here, so the caller must encode
			// it.
			if(PrintASPXPath == "")
				{ AddressToOpen = ApplicationPath + "/Print.aspx?UC=" + PrintVersionLinkParameter; }
			else
				{ AddressToOpen = PrintASPXPath + "?UC=" + PrintVersionLinkParameter; }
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
