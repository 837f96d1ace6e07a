<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_Outlook" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Outlook skin</h2>
<p>The tree below shows mail folders in the Outlook skin: a pale blue panel, dark blue text, roomy rows and the selected item framed in orange.</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
