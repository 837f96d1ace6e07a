using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace SyleTo.TreeView.Installation.Common {
	/// <summary>
	///		Summary description for UC_PrintVersionForm.
	/// </summary>
	public class UC_PrintVersionForm : System.Web.UI.UserControl
	{
		public string ApplicationPath{set{_ApplicationPath=value;}get{return _ApplicationPath;}}
		public string SubmitJS="";
		public string TreeViewJS="";
		protected System.Web.UI.WebControls.PlaceHolder ph_UC_ForPrinting;


		private void Page_Load(object sender, System.EventArgs e)
		{
			try{
				if (Main.ApplicationPath==""){Main.Init();}
				ApplicationPath=Main.ApplicationPath;
				SubmitJS=Main.GetSubmitJS();
				TreeViewJS="<script type=\"text/javascript\" src=\""+ApplicationPath+"/Scripts/TreeView.js\"></script>\r\n";
				string UCName="";
				object UC=Request.QueryString["UC"];
				if (UC!=null){
					UCName=UC.ToString();
					if (UCName!=""){
						// Only a section (ApplicationPath/Info, Ref or Ex/UC_*.ascx) is loaded for printing.
						if (!Regex.IsMatch(UCName,"^"+Regex.Escape(ApplicationPath)+"/(Info|Ref|Ex)/UC_\\w+\\.ascx$")){throw new HttpException(404,"Data not found");}
						System.Web.UI.Control C=this.LoadControl(UCName);
						ph_UC_ForPrinting.Controls.Add(C);
					}
				}
			}catch{
				ph_UC_ForPrinting.Controls.Clear();
				ph_UC_ForPrinting.Controls.Add(new System.Web.UI.LiteralControl("<br>Data not found!"));
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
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
	}
}
