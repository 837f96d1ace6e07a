<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_ClientSide" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Client side procedure</h2>
<p>A click on an item of the tree below calls the page's JavaScript function ShowClickedItem, named in the tree's ClientSideProcedureName property, with the tree's ID and the item's ID; the function writes them into the cell beside the tree, without a round trip to the server.</p>
<script type="text/javascript">
function ShowClickedItem(ComponentID, ItemID){
	document.getElementById('ClickedItem').innerHTML = 'ComponentID=<b>' + ComponentID + '</b><br>ItemID=<b>' + ItemID + '</b>';
}
</script>
<table cellpadding="4" cellspacing="0">
	<tr>
		<td valign="top" width="200"><SyleTo:JalriRo id="tv1" runat="server" ClientSideProcedureName="ShowClickedItem" /></td>
		<td valign="top" width="200" id="ClickedItem" style="border:solid 1px black;background-color:#eaeaea;">Click an item.</td>
	</tr>
</table>
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
