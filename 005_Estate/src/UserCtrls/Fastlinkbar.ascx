<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Fastlinkbar.ascx.cs" Inherits="Estate.UserCtrls.Fastlinkbar" %>
<div style="padding: 4px">
    <a href="../Default.aspx" title="首页"><img src="../Images/fastlinks/fastlink01.gif" alt="首页" /></a>
    <a href="../Master/Index.aspx?StrSetOption=A1" title="事务管理器"><img src="../Images/fastlinks/fastlink02.gif" alt="事务" /></a>
    <a href="../Master/Index.aspx?StrSetOption=R4" title="Excel报表"><img src="../Images/fastlinks/fastlink03.gif" alt="报表" /></a>
    <a href="../Master/Index.aspx?StrSetOption=R7" title="修改密码"><img src="../Images/fastlinks/fastlink04.gif" alt="密码" /></a>
    <a href="../SeltaDex/HelpDoc/HelpIndex.aspx" title="帮助"><img src="../Images/fastlinks/fastlink05.gif" alt="帮助" /></a>
</div>
