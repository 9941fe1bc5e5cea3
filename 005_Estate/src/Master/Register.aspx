<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="Estate.Master.Register" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>软件注册</title></head>
<body>
<form id="form1" runat="server">
<h3>软件注册</h3>
<asp:Panel ID="Panel1" runat="server">
  <table>
    <tr><td>用户名称</td><td><asp:TextBox ID="txtUserName" runat="server" AutoPostBack="true" OnTextChanged="txtUserName_TextChanged" /><asp:RequiredFieldValidator ID="rfvUserName" runat="server" ControlToValidate="txtUserName" ValidationGroup="Register" ErrorMessage="请输入用户名称" /></td></tr>
    <tr><td>序列号</td><td><asp:TextBox ID="txtOrderID" runat="server" /><asp:RequiredFieldValidator ID="rfvOrder" runat="server" ControlToValidate="txtOrderID" ValidationGroup="Register" ErrorMessage="没有序列号" /></td></tr>
    <tr><td>注册码</td><td><asp:TextBox ID="txtRegister" runat="server" /><asp:RequiredFieldValidator ID="rfvRegister" runat="server" ControlToValidate="txtRegister" ValidationGroup="Register" ErrorMessage="请输入注册码" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdRegister" runat="server" ValidationGroup="Register" OnClick="cmdRegister_Click">注册</asp:LinkButton>
  <asp:LinkButton ID="cmdLeter" runat="server" CausesValidation="false" OnClick="cmdLeter_Click">以后再注册</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
  <table>
    <tr><td>用户名称</td><td><asp:Label ID="lblUserName" runat="server" /></td></tr>
    <tr><td>序列号</td><td><asp:Label ID="lblOrderID" runat="server" /></td></tr>
    <tr><td>注册码</td><td><asp:Label ID="lblRegister" runat="server" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdReLogin" runat="server" CausesValidation="false" OnClick="cmdReLogin_Click">重新登录</asp:LinkButton>
</asp:Panel>
</form>
</body>
</html>
