<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.ASPX_Contacts" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Contacts</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
