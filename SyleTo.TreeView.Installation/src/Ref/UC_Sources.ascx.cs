/*
 * On load, resolves the application path from Main. It adds a print-version link when
 * PrintVersionLinkParameter is set, and an ad control when Main reports a production server. Both
 * controls are loaded by paths built from ApplicationPath, so Main's path must be ready first. A
 * failure in the link step skips the ad step too, because both sit in one swallowed try block.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SyleTo.TreeView.Installation.Common;
using System.Web.UI;

namespace SyleTo.TreeView.Installation.Ref
{
	/// <summary>
	///		UC_Sources의 요약 설명입니다.
	/// </summary>
	public class UC_Sources : System.Web.UI.UserControl
	{
		string _ApplicationPath = "";
		public string ApplicationPath
		{
			get{return _ApplicationPath;}
			set{_ApplicationPath = value;}
		}

		string _PrintVersionLinkParameter = "";
		public string PrintVersionLinkParameter
		{
			get{return _PrintVersionLinkParameter;}
			set{_PrintVersionLinkParameter = value;}
		}

		protected System.Web.UI.WebControls.PlaceHolder PH_Print_Version_Link;
		protected System.Web.UI.WebControls.PlaceHolder PH_AdSense;

		private void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") Main.Init();
				// Copied from Main on every Load, after initialising Main if its path is empty.
				ApplicationPath = Main.ApplicationPath;
				
				// The empty default skips the link. The joined path is URL-encoded, so "/App" plus
				// "Ref/UC_Sources.ascx" becomes "%2fApp%2fRef%2fUC_Sources.ascx".
				if (PrintVersionLinkParameter != "")
				{
					UC_PrintVersionLink PL = (UC_PrintVersionLink)LoadControl(ApplicationPath+"/Common/UC_PrintVersionLink.ascx");
					PL.ID = "PL";
					PL.PrintVersionLinkParameter = Server.UrlEncode(ApplicationPath + "/" + PrintVersionLinkParameter);
					PH_Print_Version_Link.Controls.Add(PL);
				}
				// When Main does not report a production server, PH_AdSense is left empty.
				if (Main.IsProductionServer)
				{
					UC_AdSense UC_AS = (UC_AdSense)LoadControl(ApplicationPath + "/Common/UC_AdSense.ascx");
					UC_AS.ID = "AS";
					PH_AdSense.Controls.Add(UC_AS);
				}
			}
			catch{}
		}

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
		///		디자이너 지원에 필요한 메서드입니다.
		///		이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
