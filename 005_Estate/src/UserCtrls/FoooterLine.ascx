<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FoooterLine.ascx.cs" Inherits="Estate.UserCtrls.FoooterLine" %>
<div style="border-top: 1px solid #ccc; padding: 4px; background: url(../Images/Backgrounds/backfooter.gif)">
    <asp:Panel ID="Panel1" runat="server" style="display: inline">
        <a href="../Master/ManageIndex.aspx">系统设置</a> |
        <a href="../BasicSetup/Index.aspx">基本设置</a> |
        <a href="../Admins/EstateInits.aspx">初始化向导</a> |
        <a href="../Admins/Admins.aspx">站点内容</a> |
        <a href="../Admins/ResetImages.aspx">更换界面图片</a> |
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server" style="display: inline">
        <a href="../CostFinance/Index.aspx">物业收费</a> |
        <a href="../CostQuery/Index.aspx">查询中心</a> |
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server" style="display: inline">
        <a href="../Master/Index.aspx?StrSetOption=R4">Excel报表</a> |
        <a href="../Master/Index.aspx?StrSetOption=R3">文件下载</a> |
    </asp:Panel>
    物业收费管理系统
</div>
