/*
 * Builds the silver-gradient example section, which uses the classic structure file with the
 * SilverGradient skin. Load resolves the shared application path and, when a parameter was
 * supplied, adds a print-version link aimed at the Ex print page. It then configures tv1 and adds
 * a code-samples control that copies tv1's structure and skin URLs. Exceptions anywhere in setup
 * are swallowed, so a failure leaves a partly built section.
 */
namespace SyleTo.TreeView.Installation.Ex {
	/// <summary>
	///		Summary description for UC_SilverGradient.
	/// </summary>
	public class UC_SilverGradient : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		/// <summary>
		/// Designer variable.
		/// </summary>
		public System.Web.UI.WebControls.PlaceHolder PH_ExampleCodes;
		protected SyleTo.WebControls.JalriRo tv1;

		public string ApplicationPath{set{_ApplicationPath=value;}get{return _ApplicationPath;}}
		/// <summary>
		/// Must be set before Load; left empty, no print link is created.
		/// </summary>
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
					// With ApplicationPath "/TV" this becomes "/TV/Ex/Print.aspx".
					ucprint.PrintASPXPath=ApplicationPath+"/Ex/Print.aspx";
					PH_Print_Version_Link.Controls.Add(ucprint);
				}
				this.tv1.StructureFileURL=ApplicationPath+"/Structures/Ex_Classic.xml";
				this.tv1.SkinFolderURL=ApplicationPath+"/Skins/SilverGradient/";
				Installation.Common.UC_CodeSamples uccs=(Installation.Common.UC_CodeSamples)this.LoadControl(ApplicationPath+"/Common/UC_CodeSamples.ascx");
				uccs.ID="EC";
				// Read from tv1, so tv1 must be configured first. CSSFileURL becomes
				// "/TV/Skins/SilverGradient//CSSStyle.CSS" because the folder URL already ends in
				// "/".
				uccs.StructureFileURL=this.tv1.StructureFileURL;
				uccs.CSSFileURL=this.tv1.SkinFolderURL+"/CSSStyle.CSS";
				uccs.ImagesFolderURL=this.tv1.SkinFolderURL;
				uccs.CodesFileName="SilverGradient";
				PH_ExampleCodes.Controls.Add(uccs);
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
