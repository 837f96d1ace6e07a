using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ex
{
	/// <summary>
	/// ASPX_Lines에 대한 요약 설명입니다.
	/// </summary>
	public class ASPX_Lines : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.PlaceHolder PH_Main;

		private void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") Main.Init();
				
				UC_Main m = (UC_Main)LoadControl(Main.ApplicationPath + "/Common/UC_Main.ascx");
				m.ID = "m";
				
				Control uc = LoadControl(Main.ApplicationPath+ "/" + UC_PATH);
				uc.ID = "UC";
				m.Refl_SetProperty(uc , "PrintVersionLinkParameter" , UC_PATH);
				m.PH_MainData.Controls.Add(uc);

				this.PH_Main.Controls.Add(m);
			}
			catch{}
		}

		string UC_PATH = "Ex/UC_Lines.ascx";

		#region Web Form 디자이너에서 생성한 코드
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 이 호출은 ASP.NET Web Form 디자이너에 필요합니다.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
