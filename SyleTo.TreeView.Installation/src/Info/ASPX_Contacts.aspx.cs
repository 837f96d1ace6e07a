/*
 * Builds the Contacts page. It loads the shared UC_Main layout and the Contacts section, gives the
 * section its own relative path as PrintVersionLinkParameter, puts the section into the layout's
 * PH_MainData and puts the layout into PH_Main.
 */
namespace SyleTo.TreeView.Installation.Info
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using SyleTo.TreeView.Installation;
	
	public class ASPX_Contacts : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;
		/// <summary>
		/// Relative to the application root; it serves both to load the section and as the path its
		/// print link encodes.
		/// </summary>
		string UC_PATH="Info/UC_Contacts.ascx";
		
		private void Page_Load(object sender, System.EventArgs e) {
			try{
				if(Main.ApplicationPath==""){Main.Init();}

				Installation.Common.UC_Main _UC_Main;
				_UC_Main=(Installation.Common.UC_Main)this.LoadControl(Main.ApplicationPath+"/Common/UC_Main.ascx");
				_UC_Main.ID="m";				

				Control _UC;
				_UC=this.LoadControl(Main.ApplicationPath+"/"+UC_PATH);
				_UC.ID="UC";

				// The property is set by reflection because _UC is typed only as Control. If the
				// section had no such property, GetProperty would return null and the call would
				// throw; the empty catch would then leave PH_Main empty.
				_UC_Main.Refl_SetProperty(_UC,"PrintVersionLinkParameter",UC_PATH);
				_UC_Main.PH_MainData.Controls.Add(_UC);
				PH_Main.Controls.Add(_UC_Main);
			}catch{}
		}
		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e){InitializeComponent();base.OnInit(e);}
		private void InitializeComponent(){this.Load += new System.EventHandler(this.Page_Load);}
		#endregion

	}
}
