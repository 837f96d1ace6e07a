<%@ Page Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.ASPX_SysReq" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - System requirements</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:PlaceHolder id="PH_Main" runat="server" />
</form>
</body>
</html>
