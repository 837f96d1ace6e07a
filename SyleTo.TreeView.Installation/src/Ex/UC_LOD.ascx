<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_LOD" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Load on demand</h2>
<p>The tree below has LoadOnDemand set: the page holds only the items that are open, and the children of a closed item are fetched from the server when the item is first opened.</p>
<SyleTo:JalriRo id="tv1x" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
