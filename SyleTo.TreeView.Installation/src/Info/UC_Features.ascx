<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Features" %>
<h2>Features</h2>
<ul>
	<li>The tree is read from an XML structure file (StructureFileURL) or from an XmlDocument set in code (StructureXMLDocument).</li>
	<li>Items open and close in the browser; open items, scroll position and the selected item are kept across postbacks.</li>
	<li>A click on an item can call a client-side procedure (ClientSideProcedureName) or post back and raise the server-side OnItemClick event (AutoPostBack).</li>
	<li>Children can be loaded only when their item is opened (LoadOnDemand), and only one branch can be kept open (ExpandSinglePath).</li>
	<li>The look comes from a skin folder of CSS and images (SkinFolderURL), with optional lines (ShowLines), icons per item and a prefix for the CSS classes (CSSClassesPrefix).</li>
	<li>Item titles can be plain text or HTML markup.</li>
</ul>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
