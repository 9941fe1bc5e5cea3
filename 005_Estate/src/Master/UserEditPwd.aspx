<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserEditPwd.aspx.cs" Inherits="Estate.Master.UserEditPwd" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>修改密码</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkEmployee" runat="server" CausesValidation="false" OnClick="LinkEmployee_Click">个人资料</asp:LinkButton>
<table>
  <tr><td>用户名</td><td><asp:TextBox ID="txtUserName2" runat="server" ReadOnly="true" /><asp:RequiredFieldValidator ID="rfvUserName2" runat="server" ControlToValidate="txtUserName2" ValidationGroup="Pwd" ErrorMessage="没有用户名" /></td></tr>
  <tr><td>新密码</td><td><asp:TextBox ID="txtPwd2" runat="server" TextMode="Password" /><asp:RequiredFieldValidator ID="rfvPwd2" runat="server" ControlToValidate="txtPwd2" ValidationGroup="Pwd" ErrorMessage="请输入新密码" /></td></tr>
  <tr><td>确认密码</td><td><asp:TextBox ID="txtRePwd2" runat="server" TextMode="Password" /><asp:RequiredFieldValidator ID="rfvRepwd2" runat="server" ControlToValidate="txtRePwd2" ValidationGroup="Pwd" ErrorMessage="请再次输入新密码" />
    <asp:CompareValidator ID="cpvPwd2" runat="server" ControlToValidate="txtRePwd2" ControlToCompare="txtPwd2" ValidationGroup="Pwd" ErrorMessage="两次输入的密码不一致" /></td></tr>
</table>
<asp:LinkButton ID="cmdPwd" runat="server" ValidationGroup="Pwd" OnClick="cmdPwd_Click">修改密码</asp:LinkButton>
</form>
</body>
</html>
