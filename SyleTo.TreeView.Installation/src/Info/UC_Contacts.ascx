<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Contacts" %>
<h2>Contacts</h2>
<p>Questions, reports of faults and requests for this control and this site go to the project's issue tracker.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
