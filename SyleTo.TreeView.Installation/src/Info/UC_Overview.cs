namespace SyleTo.TreeView.Installation.Info {
	/// <summary>
	///		Summary description for UC_Overview.
	/// </summary>
	public class UC_Overview : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		protected System.Web.UI.WebControls.PlaceHolder PH_AdSense;

		public string ApplicationPath{set{_ApplicationPath=value;}get{return _ApplicationPath;}}
		public string PrintVersionLinkParameter{set{_PrintVersionLinkParameter=value;}get{return _PrintVersionLinkParameter;}}

		private void Page_Load(object sender, System.EventArgs e)
		{
			try{
				if (Installation.Main.ApplicationPath==""){Installation.Main.Init();}
				ApplicationPath=Installation.Main.ApplicationPath;
				if (PrintVersionLinkParameter!=""){
					Installation.Common.UC_PrintVersionLink ucprint=(Installation.Common.UC_PrintVersionLink)this.LoadControl(ApplicationPath+"/Common/UC_PrintVersionLink.ascx");
					ucprint.ID="PL";
					ucprint.PrintVersionLinkParameter=Server.UrlEncode(ApplicationPath+"/"+PrintVersionLinkParameter);
					PH_Print_Version_Link.Controls.Add(ucprint);
				}
				if (Installation.Main.IsProductionServer){
					Installation.Common.UC_AdSense uc=(Installation.Common.UC_AdSense)this.LoadControl(ApplicationPath+"/Common/UC_AdSense.ascx");
					uc.ID="AS";
					PH_AdSense.Controls.Add(uc);
				}
			}catch{}
		}

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private string _ApplicationPath="";
		private string _PrintVersionLinkParameter="";
	}
}
