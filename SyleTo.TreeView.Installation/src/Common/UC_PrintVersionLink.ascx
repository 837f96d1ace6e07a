<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Common.UC_PrintVersionLink" %>
<p class="PrintVersionLink"><a href="<%= AddressToOpen %>" target="_blank">Print version</a></p>
