<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.ASPX_Key" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Licence key</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
