/*
 * Shows a tree built from an in-memory XML document rather than a structure file. On load it
 * resolves the application path, optionally adds a print-version link, parses a fixed XML string
 * into tv1 with the Classic skin, and adds a code-samples control. Every step sits in one try
 * block whose catch is empty.
 */
namespace SyleTo.TreeView.Installation.Ex {
	using System;
	using System.Web;
	using System.Xml;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using SyleTo.TreeView.Installation;
	using SyleTo.WebControls;
	
	public class UC_DynPop : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		protected JalriRo tv1;
		public PlaceHolder PH_ExampleCodes;
		private string _ApplicationPath="";
		private string _PrintVersionLinkParameter="";
	
		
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
				ApplicationPath=Main.ApplicationPath;

				// Only a host that set PrintVersionLinkParameter gets a link; the default empty
				// string skips it.
				if(this.PrintVersionLinkParameter!=""){
					Installation.Common.UC_PrintVersionLink PL;
					PL=(Installation.Common.UC_PrintVersionLink)this.LoadControl(this.ApplicationPath+"/Common/UC_PrintVersionLink.ascx");
					PL.ID="PL";
					PL.PrintVersionLinkParameter=Server.UrlEncode(this.ApplicationPath+"/"+this.PrintVersionLinkParameter);
					this.PH_Print_Version_Link.Controls.Add(PL);
				}

				// The string holds one opened root item with five child items, ids 1 to 5. A parse
				// error from LoadXml jumps to the catch and skips the remaining steps.
				XmlDocument xml=new XmlDocument();
				string strXML="<TreeView><item id=\"root\" title=\"root\" opened=\"true\"><item id=\"1\" title=\"Item 1\" /><item id=\"2\" title=\"Item 2\" /><item id=\"3\" title=\"Item 3\" /><item id=\"4\" title=\"Item 4\" /><item id=\"5\" title=\"Item 5\" /></item></TreeView>";
				xml.LoadXml(strXML);
				tv1.StructureXMLDocument=xml;
				tv1.SkinFolderURL=ApplicationPath+"/Skins/Classic/";


				Installation.Common.UC_CodeSamples EC;
				EC=(Installation.Common.UC_CodeSamples)this.LoadControl(this.ApplicationPath+"/Common/UC_CodeSamples.ascx");
				EC.ID="EC";

				// tv1.StructureFileURL is not assigned in this method, so the samples control
				// receives whatever value tv1 already holds for it.
				EC.StructureFileURL=tv1.StructureFileURL;
				EC.CSSFileURL=tv1.SkinFolderURL+"/CSSStyle.CSS";
				EC.ImagesFolderURL=tv1.SkinFolderURL;
				EC.CodesFileName="DynPop";
				this.PH_ExampleCodes.Controls.Add(EC);
			}catch{}
		}
		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e){InitializeComponent();base.OnInit(e);}
		
		private void InitializeComponent(){this.Load += new System.EventHandler(this.Page_Load);}
		#endregion
	}
}
