<%@ Page Language="C#" %>
<%@ Import Namespace="System.Xml" %>
<%@ Import Namespace="SyleTo.WebControls" %>
<%@ Register TagPrefix="st" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<script runat="server">
// Switches: src=doc|none|missing, skin=<folder>, apb, esp, lod, lines, csp.
void Page_Load(object sender, EventArgs e)
{
	string src = Request.QueryString["src"];
	if (src == "doc")
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml("<TreeView><item id=\"D\" title=\"From code\"/></TreeView>");
		tv.StructureXMLDocument = doc;
	}
	else if (src != "none") tv.StructureFileURL = src == "missing" ? "Missing.xml" : "Tree.xml";
	if (src != "none") tv.SkinFolderURL = Request.QueryString["skin"] ?? "Skin/";
	tv.AutoPostBack = Request.QueryString["apb"] != null;
	tv.ExpandSinglePath = Request.QueryString["esp"] != null;
	tv.LoadOnDemand = Request.QueryString["lod"] != null;
	tv.ShowLines = Request.QueryString["lines"] != null;
	if (Request.QueryString["csp"] != null) tv.ClientSideProcedureName = "Picked";
	tv.OnItemClick += delegate(object s, TreeViewEventArgs a) { Clicked.Text = "Clicked: " + a.ItemID; };
	if (IsPostBack) Selected.Text = "Selected: " + tv.GetSelectedItemID();
}
</script>
<!DOCTYPE html>
<html>
<head><title>TreeView</title></head>
<body>
<script type="text/javascript">function Picked(uid, id) { document.getElementById('picked').innerHTML = uid + ':' + id; }</script>
<form id="F" runat="server">
<st:JalriRo id="tv" runat="server" />
<div id="picked"></div>
<asp:Literal id="Clicked" runat="server" />
<asp:Literal id="Selected" runat="server" />
</form>
</body>
</html>
