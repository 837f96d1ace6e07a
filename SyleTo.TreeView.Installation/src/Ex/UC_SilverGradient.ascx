<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_SilverGradient" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Silver gradient skin</h2>
<p>The tree below has the same structure as the Classic example, drawn in the SilverGradient skin: a rounded panel shaded from white to silver, grey text and the selected item framed in white.</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
