<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_Custom" %>
<h2>Customization</h2>
<p>The look of a tree comes from its skin folder (SkinFolderURL): the style sheet <code>CSSStyle.CSS</code> with the classes TreeView, Item, OpenClose, Icon, Text, TextSelected and Children, and the images of the open, close, leaf, blank and line signs. Copy a skin folder and change its files to make a new skin.</p>
<p>CSSClassesPrefix puts a prefix before each class, so several trees with different skins can share a page. With CSSSource set to Page, the classes come from the page's own style sheet instead.</p>
<p>Each item can have its own icon and an icon shown while it is open, and its title can hold HTML markup. ClientSideProcedureName names a script function of the page that is called when an item is clicked.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
