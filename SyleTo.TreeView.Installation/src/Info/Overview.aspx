<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.ASPX_Overview" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Overview</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
