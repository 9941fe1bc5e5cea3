<%@ Page Language="C#" MasterPageFile="~/Admins/SiteMain.Master" AutoEventWireup="true" CodeBehind="Admins.aspx.cs" Inherits="Estate.Admins.SiteContent" Title="站点内容" %>
<asp:Content ID="Content2" ContentPlaceHolderID="SiteContents" runat="server">
    <h2><asp:Label ID="lblTitleA" runat="server"></asp:Label></h2>
    <h3><asp:Label ID="lblTitleB" runat="server"></asp:Label></h3>
</asp:Content>
