<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_Applications" %>
<h2>Applications</h2>
<p>The control fits wherever a web page shows a hierarchy: the navigation menu of a site (this site's own menu is one), an explorer-like view of folders or categories, or a table of contents.</p>
<p>Large trees can load the children of an item only when it is opened, and a tree can post back to the server to let the page react to a click.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
