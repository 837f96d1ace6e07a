<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Common.UC_CodeSamples" %>
<script type="text/javascript">
function OpenCode<%= CID %>(type){
	var codes='<%= Server.UrlEncode(ApplicationPath + "/Ex/Codes") %>';
	var files={aspx:codes+'<%= Link_ASPX %>',cs:codes+'<%= Link_CS %>',vb:codes+'<%= Link_VB %>',xml:'<%= Server.UrlEncode(Link_XML) %>',css:'<%= Server.UrlEncode(Link_CSS) %>',img:'<%= Server.UrlEncode(Link_IMG) %>'};
	window.open('<%= ApplicationPath %>/Ex/Code.aspx?type='+type+'&file='+files[type],'Code','width=760,height=560,resizable=yes,scrollbars=yes');
}
</script>
<table cellpadding="3" cellspacing="0" style="margin-top:12px;border-top:solid 1px #cccccc;font-family:Verdana,Arial;font-size:11px;">
	<tr>
		<td><b><asp:Label id="lblTitle" runat="server" /></b></td>
		<td><asp:Label id="lblLink_ASPX" runat="server" /></td>
		<td><asp:Label id="lblLink_CS" runat="server" /></td>
		<td><asp:Label id="lblLink_VB" runat="server" /></td>
		<td><asp:Label id="lblLink_XML" runat="server" /></td>
		<td><asp:Label id="lblLink_CSS" runat="server" /></td>
		<td><asp:Label id="lblLink_IMG" runat="server" /></td>
	</tr>
</table>
