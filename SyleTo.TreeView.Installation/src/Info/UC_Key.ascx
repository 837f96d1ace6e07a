<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Key" %>
<h2>Licence key</h2>
<p>The control reads its licence key from a file in the application's <code>bin</code> folder, named <code>TreeView_Lic.xml</code> unless the LicenseFileName property names another file. The file holds one element with the key:</p>
<pre>&lt;license key="..."/&gt;</pre>
<p>Without a licence file the control runs as the trial: it draws the tree all the same, and the HTML comment it writes into the page reads <code>Status: 0000003</code> (licence file not found).</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
