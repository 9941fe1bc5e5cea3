<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstateHi.aspx.cs" Inherits="Estate.EstateHi" %>
<!DOCTYPE html>
<html>
<head>
    <title>系统初始化提示</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3><asp:Label ID="txtTitle" runat="server"></asp:Label></h3>
        <p><asp:Label ID="txtContent" runat="server"></asp:Label></p>
        <p style="color: #c00"><asp:Label ID="txtWarn" runat="server"></asp:Label></p>
        <p><asp:HyperLink ID="hlDirect" runat="server" Target="_top">打开系统初始化向导</asp:HyperLink></p>
    </form>
</body>
</html>
