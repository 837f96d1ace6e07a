<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_DynPop" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Structure from code</h2>
<p>The structure of the tree below is not read from a file: the section's code builds it as an XmlDocument (a root item holding Item 1 to Item 5) and hands it to the tree's StructureXMLDocument property.</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
