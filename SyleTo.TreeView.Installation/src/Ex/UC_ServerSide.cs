/*
 * Builds the server-side event example. Load sets up the path, an optional print link, tv1's
 * structure and skin, and a code-samples control. It also resets a label to a default table cell
 * and subscribes ServerSideProcedure to tv1's item-click event. When a click is handled after
 * Load, the handler replaces the label with a cell styled for the clicked item. The handler is
 * attached on every request because event subscriptions are not kept between requests.
 */
namespace SyleTo.TreeView.Installation.Ex {
	/// <summary>
	///		Summary description for UC_ServerSide.
	/// </summary>
	public class UC_ServerSide : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		/// <summary>
		/// Designer variable.
		/// </summary>
		public System.Web.UI.WebControls.PlaceHolder PH_ExampleCodes;
		protected System.Web.UI.WebControls.Label lblPostBackData;
		protected SyleTo.WebControls.JalriRo tv1;

		/// <summary>
		/// Default cell markup, with black text on #eaeaea. It is shown when no click is handled
		/// and restored for any item ID that the switch does not list.
		/// </summary>
		private string lblDefText="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Black;\"><b>Cell Text</b></td>";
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
				this.tv1.StructureFileURL=ApplicationPath+"/Structures/Ex_ServerSide.xml";
				this.tv1.SkinFolderURL=ApplicationPath+"/Skins/Simple/";
				// Reset on every Load, so a request without a click shows the default cell; a
				// click handled later in the same request overrides it.
				this.lblPostBackData.Text=this.lblDefText;
				Installation.Common.UC_CodeSamples uccs=(Installation.Common.UC_CodeSamples)this.LoadControl(ApplicationPath+"/Common/UC_CodeSamples.ascx");
				uccs.ID="EC";
				uccs.StructureFileURL=this.tv1.StructureFileURL;
				uccs.CSSFileURL=this.tv1.SkinFolderURL+"/CSSStyle.CSS";
				uccs.ImagesFolderURL=this.tv1.SkinFolderURL;
				uccs.CodesFileName="ServerSide";
				PH_ExampleCodes.Controls.Add(uccs);
				// Subscribed last, so if any earlier step throws, the catch skips the subscription
				// and clicks in that request go unhandled.
				this.tv1.OnItemClick +=new  SyleTo.WebControls.TreeViewEventHandler(this.ServerSideProcedure);
			}catch{}
		}

		/// <summary>
		/// Handles tv1's item-click event.
		/// </summary>
		private void ServerSideProcedure(object sender, SyleTo.WebControls.TreeViewEventArgs e){
			string c=e.ComponentID;
			// Keeps the text after the last colon, so "m:UC:tv1" gives "tv1". Without a colon,
			// LastIndexOf returns -1, the start becomes 0, and the whole ID is kept.
			c=c.Substring(c.LastIndexOf(":")+1);
			this.lblPostBackData.Text="ComponentID=<b>"+c+"</b><br>ItemID=<b>"+e.ItemID+"</b>";
			// 1_1 to 1_3 set red, blue or green text. 2_1 to 2_3 set a yellow, silver or gray
			// background. 3_1 to 3_3 set 10px, 12px or 16px text. Any other ID, null included,
			// falls to the default cell.
			switch(e.ItemID){
				case "1_1": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Red;\"><b>Cell Text</b></td>"; break;
				case "1_2": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Blue;\"><b>Cell Text</b></td>"; break;
				case "1_3": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Green;\"><b>Cell Text</b></td>"; break;
				case "2_1": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:yellow;color:Black;\"><b>Cell Text</b></td>"; break;
				case "2_2": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:silver;color:Black;\"><b>Cell Text</b></td>"; break;
				case "2_3": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:gray;color:Black;\"><b>Cell Text</b></td>"; break;
				case "3_1": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Black;font-size:10px;\"><b>Cell Text</b></td>"; break;
				case "3_2": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Black;font-size:12px;\"><b>Cell Text</b></td>"; break;
				case "3_3": this.lblPostBackData.Text="<td valign=top width=200 style=\"border:solid 1px black;background-color:#eaeaea;color:Black;font-size:16px;\"><b>Cell Text</b></td>"; break;
				default: this.lblPostBackData.Text=this.lblDefText; break;
			}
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
