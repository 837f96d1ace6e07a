<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.ASPX_Default" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
