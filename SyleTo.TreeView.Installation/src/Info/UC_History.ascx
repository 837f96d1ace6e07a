<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_History" %>
<h2>History</h2>
<p>This site shows version 2.1 of the control. The control prints its version as <i>major.minor (build)</i> in its message box and in the HTML comment it writes into each page. With WarningsEnabled, the page warns when the client script it uses is of another version.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
