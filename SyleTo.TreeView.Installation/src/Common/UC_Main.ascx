<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Common.UC_Main" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<%= SubmitJS %>
<table width="100%" cellpadding="6" cellspacing="0" style="font-family:Verdana,Arial;font-size:12px;">
	<tr>
		<td colspan="2" style="border-bottom:solid 2px #336699;"><h1 style="margin:0;color:#336699;">SyleTo TreeView</h1>ASP.NET server control: installation, reference and examples</td>
	</tr>
	<tr>
		<td id="Navigation" valign="top" width="230" style="border-right:solid 1px #cccccc;">
			<SyleTo:JalriRo id="tvNav" runat="server" ClientSideProcedureName="Nav" />
		</td>
		<td id="MainData" valign="top">
			<asp:PlaceHolder id="PH_MainData" runat="server" />
		</td>
	</tr>
</table>
