<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_Icons" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Icons</h2>
<p>Each item of the first tree has an icon from its skin folder (the icon attribute of the structure), and the books show another icon while they are open (iconOpen).</p>
<SyleTo:JalriRo id="tv1" runat="server" />
<p>The second tree shows folders and files in the IconsFolders skin: a closed and an open folder icon for the folders, a file icon for the rest.</p>
<SyleTo:JalriRo id="tv2" runat="server" />
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
