<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_Lines" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Lines</h2>
<p>Both trees below have ShowLines set and draw lines between the items, taken from the line images of the Lines skin.</p>
<p>They share the structure and the skin on one page, yet each opens, closes and keeps its selected item on its own.</p>
<table cellpadding="4" cellspacing="0">
	<tr>
		<td valign="top" width="200"><SyleTo:JalriRo id="tv1" runat="server" ShowLines="true" /></td>
		<td valign="top" width="200"><SyleTo:JalriRo id="tv2" runat="server" ShowLines="true" /></td>
	</tr>
</table>
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
