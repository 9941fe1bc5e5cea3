<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="topline.ascx.cs" Inherits="Estate.UserCtrls.topline" %>
<div style="background: #2d5a8c; color: #FBF7EA; padding: 4px">
    <img src="../Images/AutoPlay/AutoPlay01.gif" alt="" style="vertical-align: middle" />
    <b>物业收费管理系统</b>&nbsp;&nbsp;
    <asp:Label ID="lblDay" runat="server"></asp:Label>&nbsp;&nbsp;
    <asp:Label ID="lblLogin" runat="server"></asp:Label>
</div>
