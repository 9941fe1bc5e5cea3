<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Loginout.aspx.cs" Inherits="Estate.Admins.Loginout" %>
<!DOCTYPE html>
<html>
<head>
    <title>注销</title>
</head>
<body>
    <form id="form1" runat="server">
        <a href="Login.aspx">重新登录</a>
    </form>
</body>
</html>
