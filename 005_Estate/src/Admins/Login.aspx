<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Estate.Admins.Login" %>
<!DOCTYPE html>
<html>
<head>
    <title>用户登录</title>
</head>
<body>
    <form id="form1" runat="server">
        <div><asp:Label ID="lblDate" runat="server"></asp:Label></div>
        <div><asp:Image ID="imgLogin" runat="server" ImageUrl="~/Images/Logins/headerItmeName.gif" AlternateText="物业收费管理系统" /></div>
        <table>
            <tr>
                <td><asp:Label ID="Label1" runat="server" Text="用户名：" AssociatedControlID="txtUserName"></asp:Label></td>
                <td><asp:TextBox ID="txtUserName" runat="server"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvUserName" runat="server" ControlToValidate="txtUserName" ErrorMessage="请输入用户名" Display="Dynamic">*</asp:RequiredFieldValidator></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label2" runat="server" Text="密　码：" AssociatedControlID="txtPwd"></asp:Label></td>
                <td><asp:TextBox ID="txtPwd" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvPwd" runat="server" ControlToValidate="txtPwd" ErrorMessage="请输入密码" Display="Dynamic">*</asp:RequiredFieldValidator></td>
            </tr>
            <tr>
                <td><asp:Label ID="Label3" runat="server" Text="验证码：" AssociatedControlID="txtValidCode"></asp:Label></td>
                <td><asp:TextBox ID="txtValidCode" runat="server" Width="60px" autocomplete="off"></asp:TextBox>
                    <asp:Image ID="imgValidCode" runat="server" ImageUrl="~/Admins/ValidCode.aspx" AlternateText="验证码" ToolTip="看不清？点击换一张" onclick="this.src=this.src.split('?')[0]+'?'+new Date().getTime();" style="cursor: pointer; vertical-align: middle" />
                    <asp:RequiredFieldValidator ID="rfvValidCode" runat="server" ControlToValidate="txtValidCode" ErrorMessage="请输入验证码" Display="Dynamic">*</asp:RequiredFieldValidator></td>
            </tr>
        </table>
        <asp:ValidationSummary ID="vsUserLogin" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="登 录" OnClick="btnSubmit_Click" />
    </form>
</body>
</html>
