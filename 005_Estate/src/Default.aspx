<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Estate._Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>物业收费管理系统</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
