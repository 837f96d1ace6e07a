<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_Deployment" %>
<h2>Deployment</h2>
<p>To use the control in an application, copy <code>SyleTo.WebControls.dll</code> into its <code>bin</code> folder, register it in the page and place the tree:</p>
<pre>&lt;%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %&gt;
&lt;SyleTo:JalriRo id="tv" runat="server" StructureFileURL="~/Structures/Tree.xml" SkinFolderURL="~/Skins/Simple/" /&gt;</pre>
<p>Deploy the structure files and skin folders the pages name, and the licence file into <code>bin</code> if you have one. This site is served with <code>./start.sh</code>, which builds it if needed and starts nginx in front of <code>fastcgi-mono-server4</code>.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
