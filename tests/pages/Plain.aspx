<%@ Page Language="C#" %>
<%@ Register TagPrefix="st" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<!DOCTYPE html>
<html>
<head><title>TreeView</title></head>
<body>
<form id="F" runat="server">
<st:JalriRo id="tv" runat="server" StructureFileURL="Tree.xml" SkinFolderURL="Skin/" />
</form>
</body>
</html>
