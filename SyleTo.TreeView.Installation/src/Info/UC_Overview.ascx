<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Overview" %>
<h2>Overview</h2>
<p>SyleTo TreeView is an ASP.NET server control that shows a hierarchy of items as a tree. It reads the tree from an XML structure file (or an XmlDocument set in code) and draws it through an XSL stylesheet, with the look taken from a skin folder of CSS and images.</p>
<p>Items open and close in the browser without a round trip; the tree keeps its open items, scroll position and selected item across postbacks, can call a client-side procedure or raise a server-side event when an item is clicked, and can load the children of an item only when it is opened.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
