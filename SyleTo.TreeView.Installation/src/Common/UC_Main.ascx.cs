/*
 * The shared page layout: title, navigation tree and the PH_MainData placeholder that each page
 * fills with its section. Refl_SetProperty lets a page hand a section a value by property name.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SyleTo.TreeView.Installation;

namespace SyleTo.TreeView.Installation.Common
{
	public class UC_Main : System.Web.UI.UserControl
	{
		#region Members

		public System.Web.UI.WebControls.PlaceHolder PH_MainData;
		protected SyleTo.WebControls.JalriRo tvNav;

		public string ApplicationPath = "";
		public string SubmitJS = "";

		#endregion

		/// <summary>
		/// Sets the named public property of the control by reflection.
		/// </summary>
		public void Refl_SetProperty(Control C, string Property, string Value)
		{
			C.GetType().GetProperty(Property).SetValue(C, Value, null);
		}

		void Page_Load(object sender, System.EventArgs e)
		{
			if(Main.ApplicationPath == "") { Main.Init(); }
			ApplicationPath = Main.ApplicationPath;
			SubmitJS = Main.GetSubmitJS();
			tvNav.StructureFileURL = ApplicationPath + "/Structures/Navigation.xml";
			tvNav.SkinFolderURL = ApplicationPath + "/Skins/Simple/";
			// Page() in SubmitJS posts the form through __doPostBack.
			Page.ClientScript.GetPostBackEventReference(this, "");
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
