<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Ref.UC_SysReq" %>
<h2>System requirements</h2>
<p>The control is built for .NET Framework 4.8 and runs in ASP.NET Web Forms pages. This site runs on Mono: the packages <code>mono-devel</code> and <code>mono-fastcgi-server4</code> serve the pages through <code>fastcgi-mono-server4</code>, with <code>nginx</code> in front of it. The FastCGI server is started with <code>MONO_IOMAP=all</code>, since the code builds paths with backslashes.</p>
<p>In the browser the tree needs JavaScript.</p>
<asp:PlaceHolder id="PH_Print_Version_Link" runat="server" />
<asp:PlaceHolder id="PH_AdSense" runat="server" />
