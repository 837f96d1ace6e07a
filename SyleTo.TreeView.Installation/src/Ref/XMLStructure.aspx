<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.ASPX_XMLStructure" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - XML structure</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
