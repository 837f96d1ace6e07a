/*
 * Sets up the single-path tree example when the control loads. It takes the application path from
 * Main and, if PrintVersionLinkParameter is set, adds a print-version link. It then points tv1 at
 * the Ex_SinglePath structure file and the Classic skin, and loads a code-samples control that
 * copies those URLs under the "SinglePath" code name. All URLs depend on ApplicationPath being
 * filled first. An exception at any step skips the steps after it and is swallowed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Ex
{
	/// <summary>
	///		UC_SinglePath에 대한 요약 설명입니다.
	/// </summary>
	public class UC_SinglePath : System.Web.UI.UserControl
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
		protected SyleTo.WebControls.JalriRo tv1;
		public System.Web.UI.WebControls.PlaceHolder PH_ExampleCodes;

		private void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (Main.ApplicationPath == "") Main.Init();
				// Always replaced with the value held by Main, even if the property was set before
				// Load.
				ApplicationPath = Main.ApplicationPath;
				
				// Only a non-empty parameter adds the link. It is combined with the application
				// path and URL-encoded, so "/App" and "Ex/UC_SinglePath.ascx" give
				// "%2fApp%2fEx%2fUC_SinglePath.ascx".
				if (PrintVersionLinkParameter != "")
				{
					UC_PrintVersionLink PL = (UC_PrintVersionLink)LoadControl(ApplicationPath+"/Common/UC_PrintVersionLink.ascx");
					PL.ID = "PL";
					PL.PrintVersionLinkParameter = Server.UrlEncode(ApplicationPath + "/" + PrintVersionLinkParameter);
					PH_Print_Version_Link.Controls.Add(PL);
				}

				tv1.StructureFileURL = ApplicationPath+ "/Structures/Ex_SinglePath.xml";
				tv1.SkinFolderURL = ApplicationPath+ "/Skins/Classic/";

				UC_CodeSamples UC_CS = (UC_CodeSamples)LoadControl(ApplicationPath + "/Common/UC_CodeSamples.ascx");
				UC_CS.ID = "EC";
				// These values are copied from tv1, so this must come after tv1's structure and
				// skin URLs are assigned.
				UC_CS.StructureFileURL = tv1.StructureFileURL;
				UC_CS.CSSFileURL = tv1.SkinFolderURL+ "/CSSStyle.CSS";
				UC_CS.ImagesFolderURL = tv1.SkinFolderURL;
				UC_CS.CodesFileName = "SinglePath";
				PH_ExampleCodes.Controls.Add(UC_CS);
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
