<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Terms" %>
<h2>Terms</h2>
<p>Use of the control is governed by the terms that come with its licence key. Without a licence key the control runs as the trial.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
