<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.ASPX_SilverGradient" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Example: Silver gradient skin</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
