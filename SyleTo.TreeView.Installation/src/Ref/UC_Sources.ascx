<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_Sources" %>
<h2>Sources</h2>
<p>The sources come in two parts. <code>SyleTo.WebControls</code> holds the control, <code>SyleTo.WebControls.JalriRo</code> in the assembly <code>SyleTo.WebControls</code>, with the stylesheets, messages, client script and default style it embeds. <code>SyleTo.TreeView.Installation</code> holds this site: its pages, sections, structure files and skins.</p>
<p>Both are built with the dotnet SDK for .NET Framework 4.8.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
