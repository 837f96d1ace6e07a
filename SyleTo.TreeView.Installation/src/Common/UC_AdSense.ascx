<%@ Control Language="C#" AutoEventWireup="false" Inherits="SyleTo.TreeView.Installation.Common.UC_AdSense" %>
<%-- Stand-in: no ad service is built into this site; this box only marks where an advertisement would be shown. --%>
<div class="AdSense" style="margin-top:12px;padding:12px;border:dashed 1px #999999;color:#666666;text-align:center;">An advertisement would be shown here.</div>
