<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_UpgrPolicy" %>
<h2>Upgrade policy</h2>
<p>To upgrade, replace <code>SyleTo.WebControls.dll</code> in the application's <code>bin</code> folder; pages, structure files, skins and the licence file stay as they are.</p>
<p>When the client script comes from an external file (ClientScriptSource set to ExternalFile), replace that file too: with WarningsEnabled the page warns when the script's version differs from the control's.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
