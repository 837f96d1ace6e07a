<%@ Page Language="C#" AutoEventWireup="false" %>
<%@ Register TagPrefix="uc" TagName="PrintVersionForm" Src="../Common/UC_PrintVersionForm.ascx" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Print version</title></head>
<body>
<form id="Form1" method="post" runat="server">
<uc:PrintVersionForm id="PF" runat="server" />
</form>
</body>
</html>
