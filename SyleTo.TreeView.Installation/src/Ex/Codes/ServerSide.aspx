<%@ Page Language="C#" AutoEventWireup="false" Src="ServerSide.cs" Inherits="ServerSide" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<!DOCTYPE html>
<html>
<head><title>SyleTo TreeView - Server side event</title></head>
<body>
<form id="Form1" method="post" runat="server">
	<table cellpadding="4" cellspacing="0">
		<tr>
			<td valign="top" width="200">
				<SyleTo:JalriRo id="tv1" runat="server" AutoPostBack="true"
					StructureFileURL="../../Structures/Ex_ServerSide.xml" SkinFolderURL="../../Skins/Simple/" />
			</td>
			<asp:Label id="lblPostBackData" runat="server" />
		</tr>
	</table>
</form>
</body>
</html>
