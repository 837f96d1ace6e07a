<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Contents" %>
<h2>Contents</h2>
<p>This site has three parts, each a group of the navigation tree on the left.</p>
<ul>
	<li><b>Information</b>: overview, features, version history, licence key and licence types, terms, upgrade policy, questions and answers, contacts.</li>
	<li><b>Reference</b>: the control's properties, the XML structure format, customization, system requirements, deployment, applications and sources.</li>
	<li><b>Examples</b>: trees in several skins and set-ups, each with the code and files it uses.</li>
</ul>
<p>Every page has a print version that shows its section alone.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
