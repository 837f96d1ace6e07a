<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_FAQs" %>
<h2>FAQs</h2>
<p><b>The tree shows a grey box with a code such as [ER:0006] instead of items. Why?</b><br>
The control shows what went wrong in a message box: the code names the message, for example ER:0006 when the structure file named by StructureFileURL cannot be read, or ER:0005 when the skin's style file cannot be read.</p>
<p><b>How does the tree keep its open items from page to page?</b><br>
The open items, the scroll position and the selected item travel in hidden fields of the form. When a page posts its form to the next page, as this site's navigation does, the tree there opens the same items.</p>
<p><b>Can an item title hold HTML?</b><br>
Yes: give the item a <code>&lt;title&gt;</code> child element instead of the <code>title</code> attribute; its markup is copied into the tree.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
