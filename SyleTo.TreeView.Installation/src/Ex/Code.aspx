<%@ Page Language="C#" %>
<%@ Import Namespace="System.IO" %>
<%@ Import Namespace="SyleTo.WebControls.Common" %>
<script runat="server">
	// Shows a file of the site highlighted in the format of its type, or the images of a folder (type img).
	string FileName = "";
	string Code = "";

	void Page_Load(object sender, EventArgs e)
	{
		string type = Request.QueryString["type"] + "";
		FileName = Request.QueryString["file"] + "";
		try
		{
			string root = Path.GetFullPath(Request.PhysicalApplicationPath);
			string folder = FileName.Substring(0, FileName.LastIndexOf('/') + 1);
			string path = Path.GetFullPath(Server.MapPath(type == "img" ? folder : FileName));
			if (!path.StartsWith(root)) throw new UnauthorizedAccessException();
			if (type == "img")
			{
				string[] files = Directory.GetFiles(path, "*.gif");
				Array.Sort(files);
				foreach (string f in files)
					Code += "<div class=\"img\"><img src=\"" + HttpUtility.HtmlAttributeEncode(folder + Path.GetFileName(f)) + "\" /> " + HttpUtility.HtmlEncode(Path.GetFileName(f)) + "</div>";
			}
			else
			{
				CHighlighter.HighlightFormatValues format = (CHighlighter.HighlightFormatValues)Enum.Parse(typeof(CHighlighter.HighlightFormatValues), type);
				Code = CHighlighter.Highlight(File.ReadAllText(path), format);
			}
		}
		catch { Code = "The file cannot be shown."; }
	}
</script>
<!DOCTYPE html>
<html>
<head>
<title>SyleTo TreeView - <%= HttpUtility.HtmlEncode(FileName) %></title>
<style type="text/css">
body { font-family: Verdana, Arial; font-size: 12px; }
.csharpcode, .CSS { font-family: "Courier New", monospace; font-size: 12px; color: #000000; }
.rem { color: #008000; }
.kwrd, .tag, .attrv, .brack { color: #0000FF; }
.str { color: #A31515; }
.preproc { color: #CC6633; }
.asp { background-color: #FFFF00; }
.html, .CSS { color: #800000; }
.attr, .sect { color: #FF0000; }
.val { color: #0000FF; }
.sep { color: #000000; }
.img { display: inline-block; margin: 4px 12px 4px 0; }
</style>
</head>
<body>
<h3><%= HttpUtility.HtmlEncode(FileName) %></h3>
<%= Code %>
</body>
</html>
