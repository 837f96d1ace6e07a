namespace SyleTo.TreeView.Installation.Ex {
	/// <summary>
	/// Summary description for ASPX_ClientSide.
	/// </summary>
	public class ASPX_ClientSide : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;

		private void Page_Load(object sender, System.EventArgs e)
		{
			try{
				if (Installation.Main.ApplicationPath==""){Installation.Main.Init();}
				Installation.Common.UC_Main m=(Installation.Common.UC_Main)this.LoadControl(Installation.Main.ApplicationPath+"/Common/UC_Main.ascx");
				m.ID="m";
				System.Web.UI.Control c=this.LoadControl(Installation.Main.ApplicationPath+"/"+UC_PATH);
				c.ID="UC";
				m.Refl_SetProperty(c,"PrintVersionLinkParameter",UC_PATH);
				m.PH_MainData.Controls.Add(c);
				PH_Main.Controls.Add(m);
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private string UC_PATH="Ex/UC_ClientSide.ascx";

	}
}
