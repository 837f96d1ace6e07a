<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_ServerSide" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Server side event</h2>
<p>The tree below has AutoPostBack set: a click on an item posts the page back and raises the tree's OnItemClick event on the server, where the example's handler sets the colour or the font size of the cell beside the tree from the ID of the clicked item.</p>
<table cellpadding="4" cellspacing="0">
	<tr>
		<td valign="top" width="200"><SyleTo:JalriRo id="tv1" runat="server" AutoPostBack="true" /></td>
		<asp:Label id="lblPostBackData" runat="server" />
	</tr>
</table>
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
