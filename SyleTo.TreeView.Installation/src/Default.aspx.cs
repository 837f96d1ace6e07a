/*
 * Builds the default page on each load by placing the overview content control inside the shared
 * main frame control, then placing that frame into the page's PH_Main placeholder.
 */
namespace SyleTo.TreeView.Installation{
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	public class ASPX_Default : System.Web.UI.Page{
		public Installation.Common.UC_Main _UC_Main;
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;

		private void Page_Load(object sender, System.EventArgs e) {
			// Loads by a path relative to this page rather than through Main.ApplicationPath.
			// Nothing here calls Main.Init or catches a failed load or cast.
			_UC_Main	=(Installation.Common.UC_Main)this.LoadControl(@"./Common/UC_Main.ascx");
			_UC_Main.ID	="m";

			Installation.Info.UC_Overview _UC_Overview;
			_UC_Overview= (Installation.Info.UC_Overview)this.LoadControl(@"./Info/UC_Overview.ascx");
			_UC_Overview.ID="O";
			_UC_Main.PH_MainData.Controls.Add(_UC_Overview);
			PH_Main.Controls.Add(_UC_Main);
		}
		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e){InitializeComponent();base.OnInit(e);}
		
		private void InitializeComponent(){ this.Load += new System.EventHandler(this.Page_Load);}
		#endregion
	}
}
