<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_SinglePath" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Single path</h2>
<p>The tree below has ExpandSinglePath set: opening an item closes the items that are not on its path, so only one branch stays open at a time.</p>
<SyleTo:JalriRo id="tv1" runat="server" ExpandSinglePath="true" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
