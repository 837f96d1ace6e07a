/*
 * Renders the contents content control. Its load step only resolves the application path via Main
 * and adds a print-version link when PrintVersionLinkParameter is non-empty.
 */
namespace SyleTo.TreeView.Installation.Info {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using SyleTo.TreeView.Installation;
	
	public class UC_Contents : System.Web.UI.UserControl
	{
		private string _ApplicationPath="";
		private string _PrintVersionLinkParameter="";

		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;

		public string ApplicationPath {
			get {return _ApplicationPath;}
			set {_ApplicationPath=value;}
		}
		public string PrintVersionLinkParameter {
			get {return _PrintVersionLinkParameter;}
			set {_PrintVersionLinkParameter=value;}
		}
				
		private void Page_Load(object sender, System.EventArgs e) {

			try{
				if(Main.ApplicationPath==""){Main.Init();}
				// Stored in the control's own property so the link path built below uses the value
				// current at this load.
				ApplicationPath=Main.ApplicationPath;

				if(this.PrintVersionLinkParameter!=""){
					Installation.Common.UC_PrintVersionLink PL;
					// Any exception here, such as a failed cast of the loaded control, is caught
					// and leaves the placeholder empty.
					PL=(Installation.Common.UC_PrintVersionLink)this.LoadControl(this.ApplicationPath+"/Common/UC_PrintVersionLink.ascx");
					PL.ID="PL";
					PL.PrintVersionLinkParameter=Server.UrlEncode(this.ApplicationPath+"/"+this.PrintVersionLinkParameter);
					this.PH_Print_Version_Link.Controls.Add(PL);
				}
			}catch{}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e){InitializeComponent();base.OnInit(e);}
		
		private void InitializeComponent(){this.Load += new System.EventHandler(this.Page_Load);}
		#endregion
	}
}
