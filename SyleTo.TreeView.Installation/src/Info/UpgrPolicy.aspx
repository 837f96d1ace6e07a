<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.ASPX_UpgrPolicy" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Upgrade policy</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
