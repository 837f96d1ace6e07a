<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_HTMLTags" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: HTML tags</h2>
<p>The item titles of the tree below are HTML markup (a title element in the structure instead of the title attribute): bold, italic, coloured, underlined, marked, sub- and superscript text and a title on two lines.</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
