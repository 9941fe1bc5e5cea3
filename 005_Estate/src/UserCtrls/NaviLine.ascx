<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="NaviLine.ascx.cs" Inherits="Estate.UserCtrls.headerline" %>
<ul style="list-style: none; margin: 0; padding: 4px; background: #dde6f0">
    <li id="Li1" runat="server" style="display: inline; margin-right: 16px"><a href="../CusService/Index.aspx">客服查询</a></li>
    <li id="Li2" runat="server" style="display: inline; margin-right: 16px"><a href="../CostFinance/Index.aspx">物业收费</a></li>
    <li id="Li3" runat="server" style="display: inline; margin-right: 16px"><a href="../CostQuery/Index.aspx">查询中心</a></li>
    <li id="Li4" runat="server" style="display: inline; margin-right: 16px"><a href="../Master/Index.aspx">日常业务</a> | <a href="../SeltaDex/HelpDoc/HelpIndex.aspx">帮助</a></li>
</ul>
