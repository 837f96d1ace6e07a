<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.ASPX_HTMLTags" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Example: HTML tags</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
