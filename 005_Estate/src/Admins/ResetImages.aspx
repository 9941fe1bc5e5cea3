<%@ Page Language="C#" MasterPageFile="~/Admins/SiteMain.Master" AutoEventWireup="true" CodeBehind="ResetImages.aspx.cs" Inherits="Estate.Admins.ResetImages" Title="更换界面图片" %>
<asp:Content ID="Content2" ContentPlaceHolderID="SiteContents" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <h3>顶层Flash图档</h3>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:RadioButtonList ID="rblTopImge" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rblTopImge_SelectedIndexChanged">
                <asp:ListItem Value="1">图片1</asp:ListItem>
                <asp:ListItem Value="2">图片2</asp:ListItem>
                <asp:ListItem Value="3">图片3</asp:ListItem>
            </asp:RadioButtonList>
            <asp:Image ID="ImageTop" runat="server" />
            <asp:FileUpload ID="FileUploadTop" runat="server" />
            <asp:LinkButton ID="cmdSaveTop" runat="server" OnClick="cmdSaveTop_Click">保存</asp:LinkButton>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="cmdSaveTop" />
        </Triggers>
    </asp:UpdatePanel>
    <h3>快捷平台图档</h3>
    <asp:UpdatePanel ID="UpdatePanel3" runat="server">
        <ContentTemplate>
            <asp:RadioButtonList ID="rblNavImage" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rblNavImage_SelectedIndexChanged">
                <asp:ListItem Value="1">首页</asp:ListItem>
                <asp:ListItem Value="2">事务</asp:ListItem>
                <asp:ListItem Value="3">报表</asp:ListItem>
                <asp:ListItem Value="4">密码</asp:ListItem>
                <asp:ListItem Value="5">帮助</asp:ListItem>
            </asp:RadioButtonList>
            <asp:Image ID="ImageNav" runat="server" />
            <asp:FileUpload ID="FileUploadNav" runat="server" />
            <asp:LinkButton ID="cmdImageNav" runat="server" OnClick="cmdImageNav_Click">保存</asp:LinkButton>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="cmdImageNav" />
        </Triggers>
    </asp:UpdatePanel>
    <h3>头部徽标</h3>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <asp:Image ID="ImageLogin" runat="server" />
            <asp:FileUpload ID="FileUploadLogin" runat="server" />
            <asp:LinkButton ID="cmdImageLogin" runat="server" OnClick="cmdImageLogin_Click">保存</asp:LinkButton>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="cmdImageLogin" />
        </Triggers>
    </asp:UpdatePanel>
    <h3>背景图档</h3>
    <asp:UpdatePanel ID="UpdatePanel4" runat="server">
        <ContentTemplate>
            <asp:RadioButtonList ID="rblBackImage" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rblBackImage_SelectedIndexChanged">
                <asp:ListItem Value="1">内容背景</asp:ListItem>
                <asp:ListItem Value="2">底部背景</asp:ListItem>
            </asp:RadioButtonList>
            <asp:Image ID="ImageBack" runat="server" />
            <asp:FileUpload ID="FileUploadBack" runat="server" />
            <asp:LinkButton ID="cmdImagesBack" runat="server" OnClick="cmdImagesBack_Click">保存</asp:LinkButton>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="cmdImagesBack" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
