<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Info.UC_Types" %>
<h2>Licence types</h2>
<p>The licence file in <code>bin</code> decides how the control runs; the status number in the HTML comment the control writes into the page tells which case applies.</p>
<ul>
	<li><b>Trial</b>: no licence file (status 0000003), or a file without a readable key. The control draws its trees as the trial.</li>
	<li><b>Free</b>: a file with the free key (status 0000006). The control runs as with the trial.</li>
	<li><b>Full</b>: a file with a key issued for this version of the control. A key the control cannot use (status 0000008) makes it fall back to the trial.</li>
</ul>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
