<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.ASPX_Deployment" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Deployment</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
