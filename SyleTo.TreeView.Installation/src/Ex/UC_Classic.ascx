<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_Classic" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Classic skin</h2>
<p>The tree below takes its look from the Classic skin folder: Tahoma on a white, sunken panel, boxed plus and minus images and the selected item in white on navy.</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
