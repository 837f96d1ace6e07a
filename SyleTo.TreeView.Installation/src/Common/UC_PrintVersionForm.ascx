<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Common.UC_PrintVersionForm" %>
<%= SubmitJS %>
<%= TreeViewJS %>
<div style="font-family:Verdana,Arial;font-size:12px;">
	<asp:PlaceHolder id="ph_UC_ForPrinting" runat="server" />
</div>
