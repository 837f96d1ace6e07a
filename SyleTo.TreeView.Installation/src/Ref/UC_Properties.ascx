<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_Properties" %>
<h2>Properties</h2>
<p>The public properties of the TreeView control and their descriptions:</p>
<table border="1" cellpadding="3" cellspacing="0">
	<tr><th>Property</th><th>Default</th><th>Description</th></tr>
	<tr><td>AutoPostBack</td><td>false</td><td>Gets or sets whether the control posts back to the server when an Item is clicked.</td></tr>
	<tr><td>BasePage</td><td></td><td>Reference to the base page.</td></tr>
	<tr><td>ClientScriptSource</td><td>GeneratedByComponent</td><td>The source of the client-side script code.</td></tr>
	<tr><td>ClientSideProcedureName</td><td></td><td>The name of the Client Side Procedure. Called when an Item is clicked.</td></tr>
	<tr><td>CSSClassesPrefix</td><td></td><td>Prefix for CSS Style classes.</td></tr>
	<tr><td>CSSSource</td><td>SkinFolder</td><td>The location of the TreeView CSS Style. Use the "Page" value if CSS Style classes are placed in the &lt;style&gt; element inside the &lt;head&gt; section. Also, use this value if ASPX page uses the &lt;link&gt; element to apply an external CSS Style file.</td></tr>
	<tr><td>EnableViewState</td><td>true</td><td>Whether the control automatically saves its state for use in round-trips.</td></tr>
	<tr><td>ExpandSinglePath</td><td>false</td><td>Gets or sets a value indicating whether only the current branch is expanded.</td></tr>
	<tr><td>LicenseFileName</td><td>TreeView_Lic.xml</td><td>The name of the file that includes component License Key. Example: TreeView_Lic.xml</td></tr>
	<tr><td>LoadOnDemand</td><td>false</td><td>Specifies whether child nodes will be populated on demand.</td></tr>
	<tr><td>ShowLines</td><td>false</td><td>Specifies whether the TreeView renders lines for the tree.</td></tr>
	<tr><td>SkinFolderURL</td><td></td><td>Folder for all component skin parts (CSS, icons, lines, etc.). Examples: ~/Skin_TreeView/ (absolute path), ./Skin_TreeView/ (relative path), http://localhost/JalriRo/Skin_TreeView/ (full path).</td></tr>
	<tr><td>StructureFileURL</td><td></td><td>URL for the TreeView Structure File. Examples: ~/StructureFiles/Structure.XML (absolute path), ./StructureFiles/Structure.XML (relative path), http://localhost/JalriRo/StructureFiles/Structure.XML (full path).</td></tr>
	<tr><td>StructureXMLDocument</td><td></td><td>Structure XML Document.</td></tr>
	<tr><td>WarningsEnabled</td><td>true</td><td>Indicates whether the TreeView generates client-side JavaScript messages which allow developers control the TreeView status.</td></tr>
</table>
<p>The event OnItemClick fires on the server side when a TreeView Item is clicked.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
