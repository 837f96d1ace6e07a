<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_XMLStructure" %>
<h2>XML structure</h2>
<p>A structure file has a <code>TreeView</code> root element holding nested <code>item</code> elements, one for each item of the tree:</p>
<pre>&lt;TreeView&gt;
  &lt;item id="Info" title="Information" opened="true"&gt;
    &lt;item id="Info_Overview" title="Overview" selected="true"
          icon="doc.gif" iconOpen="docOpen.gif" iconWidth="16" iconHeight="16"/&gt;
    &lt;item id="X"&gt;&lt;title&gt;Text with &lt;b&gt;HTML&lt;/b&gt; markup&lt;/title&gt;&lt;/item&gt;
  &lt;/item&gt;
&lt;/TreeView&gt;</pre>
<ul>
	<li><code>id</code> names the item; it is passed to the client-side procedure and to the OnItemClick event.</li>
	<li><code>title</code> is the text shown; a <code>title</code> child element with HTML markup is used instead when present.</li>
	<li><code>opened="true"</code> opens the item and <code>selected="true"</code> selects it when the tree is first shown.</li>
	<li><code>icon</code> and <code>iconOpen</code> name image files in the skin folder; <code>iconOpen</code> is shown while the item is open. <code>iconWidth</code> and <code>iconHeight</code> give their size.</li>
</ul>
<p>The control turns each bare <code>&amp;</code> of a structure file into <code>&amp;amp;</code>; XML's own entities (<code>&amp;amp;</code>, <code>&amp;lt;</code>, <code>&amp;gt;</code>, <code>&amp;quot;</code>, <code>&amp;apos;</code>) and character references stay as written.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
