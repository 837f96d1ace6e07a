/*
 * Renders a row of links to an example's source files: ASPX, C#, VB.NET, XML structure, CSS style
 * and images. Page_Load reads the file-name and URL properties set by the host, builds the Link_*
 * values and checks the disk for each file. A label becomes a javascript:OpenCode link only when
 * its file exists; otherwise it stays a grey span that cannot be clicked. All checks resolve paths
 * through Main.ApplicationPath.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SyleTo.TreeView.Installation;
using SyleTo.TreeView.Installation.Common;

namespace SyleTo.TreeView.Installation.Common
{
	public class UC_CodeSamples : System.Web.UI.UserControl
	{
		#region Members

		public System.Web.UI.WebControls.Label lblTitle;
		public System.Web.UI.WebControls.Label lblLink_ASPX;
		public System.Web.UI.WebControls.Label lblLink_XML;
		public System.Web.UI.WebControls.Label lblLink_CSS;
		public System.Web.UI.WebControls.Label lblLink_CS;
		public System.Web.UI.WebControls.Label lblLink_VB;
		public System.Web.UI.WebControls.Label lblLink_IMG;

		/// <summary>
		/// Copied from this control's ID at load and appended to the OpenCode function name in
		/// every link.
		/// </summary>
		public string CID = "";
		public string Link_ASPX = "";
		public string Link_XML = "";
		public string Link_CSS = "";
		public string Link_CS = "";
		public string Link_VB = "";
		public string Link_IMG = "";
		private string _ApplicationPath = "";
		private string _StructureFileURL = "";
		private string _ImagesFolderURL = "";
		private string _CSSFileURL = "";
		/// <summary>
		/// Base name without extension; the ASPX, C# and VB.NET links are all formed from it, and
		/// an empty value leaves those three grey.
		/// </summary>
		private string _CodesFileName = "";
		/// <summary>
		/// Shown as the heading unless the host sets Title.
		/// </summary>
		private string _Title = "Code Samples:";

		public string ApplicationPath
		{ set { _ApplicationPath = value; } get { return _ApplicationPath; } }
		public string StructureFileURL
		{ set { _StructureFileURL = value; } get { return _StructureFileURL; } }
		public string ImagesFolderURL
		{ set { _ImagesFolderURL = value; } get { return _ImagesFolderURL; } }
		public string CSSFileURL
		{ set { _CSSFileURL = value; } get { return _CSSFileURL; } }
		public string CodesFileName
		{ set { _CodesFileName = value; } get { return _CodesFileName; } }
		public string Title
		{ set { _Title = value; } get { return _Title; } }

		#endregion

		#region Event Handlers

		void Page_Load(object sender, System.EventArgs e)
		{
			if (Main.ApplicationPath == "") { Main.Init(); }
			// Overwrites any ApplicationPath the host set, so after load the property always holds
			// Main's value.
			ApplicationPath = Main.ApplicationPath;

			CID = this.ID;
			lblTitle.Text = Title;

			// The leading slash is encoded too: CodesFileName "Classic" gives "%2fClassic.aspx".
			// The disk checks below decode it back before mapping.
			Link_ASPX = Server.UrlEncode("/" + CodesFileName + ".aspx");
			Link_CS = Server.UrlEncode("/" + CodesFileName + ".cs");
			Link_VB = Server.UrlEncode("/" + CodesFileName + ".vb");
			Link_XML = StructureFileURL;
			Link_CSS = CSSFileURL;
			// The wildcard goes only into the link value; the disk check below uses
			// ImagesFolderURL unchanged.
			Link_IMG = ImagesFolderURL + "*.*";

			string CodesPATH = ApplicationPath + "/Ex/Codes/";

			// Each label gets the grey span first, so a missing file or an exception during the
			// check leaves it unclickable.
			lblLink_ASPX.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">ASPX</span>";
			try
			{
			// The empty-name test short-circuits, so no disk lookup runs when no name is set.
			if(CodesFileName != "" && File.Exists(Server.MapPath(CodesPATH + Server.UrlDecode(Link_ASPX))))
				{ lblLink_ASPX.Text = "<a href=\"javascript:OpenCode" + CID + "('aspx');\" style=\"font-size:11px;padding-left:2px;\">ASPX</a>"; }
			}
			catch {}

			lblLink_CS.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">C#</span>";
			try
			{
				if(CodesFileName != "" && File.Exists(Server.MapPath(CodesPATH + Server.UrlDecode(Link_CS))))
				{ lblLink_CS.Text = "<a href=\"javascript:OpenCode" + CID + "('cs');\" style=\"font-size:11px;padding-left:2px;\">C#</a>"; }
			}
			catch {}

			lblLink_VB.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">VB.NET</span>";
			try
			{
				if(CodesFileName != "" && File.Exists(Server.MapPath(CodesPATH + Server.UrlDecode(Link_VB))))
				{ lblLink_VB.Text = "<a href=\"javascript:OpenCode" + CID + "('vb');\" style=\"font-size:11px;padding-left:2px;\">VB.NET</a>"; }
			}
			catch {}

			lblLink_XML.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">XML Structure</span>";
			try
			{
				// Every "~" in the URL is replaced by ApplicationPath before the path is mapped to
				// disk.
				if(StructureFileURL != "" && File.Exists(Server.MapPath(StructureFileURL.Replace("~", ApplicationPath))))
				{ lblLink_XML.Text = "<a href=\"javascript:OpenCode" + CID + "('xml');\" style=\"font-size:11px;padding-left:2px;\">XML Structure</a>"; }
			}
			catch {}

			lblLink_CSS.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">CSS Style</span>";
			try
			{
				if(CSSFileURL != "" && File.Exists(Server.MapPath(CSSFileURL.Replace("~", ApplicationPath))))
				{ lblLink_CSS.Text = "<a href=\"javascript:OpenCode" + CID + "('css');\" style=\"font-size:11px;padding-left:2px;\">CSS Style</a>"; }
			}
			catch {}

			lblLink_IMG.Text = "<span style=\"font-size:11px;padding-left:2px;color:silver;\">Images</span>";
			try
			{
				// The link is enabled only when the folder holds at least one file; a missing
				// folder throws, and the catch keeps the grey span.
				if(ImagesFolderURL != "" && Directory.GetFiles(Server.MapPath(ImagesFolderURL.Replace("~", ApplicationPath))).Length > 0)
				{ lblLink_IMG.Text = "<a href=\"javascript:OpenCode" + CID + "('img');\" style=\"font-size:11px;padding-left:2px;\">Images</a>"; }
			}
			catch {}
		}

		#endregion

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		#endregion
	}
}
