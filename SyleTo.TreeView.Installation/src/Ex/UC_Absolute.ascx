<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ex.UC_Absolute" %>
<%@ Register TagPrefix="SyleTo" Namespace="SyleTo.WebControls" Assembly="SyleTo.WebControls" %>
<h2>Example: Absolute position</h2>
<p>The tree below is placed with absolute positioning (position:absolute, left and top) inside a box of this section, so it floats at a fixed point over the box, in the Absolute skin's shadowed panel.</p>
<div style="position:relative;height:260px;border:dashed 1px #cccccc;">
	<div style="position:absolute;left:60px;top:30px;">
		<SyleTo:JalriRo id="tv1" runat="server" />
	</div>
</div>
<asp:PlaceHolder id="PH_ExampleCodes" runat="server" />
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
