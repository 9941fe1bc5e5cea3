<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EmployeeEdit.aspx.cs" Inherits="Estate.Master.EmployeeEdit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>个人资料</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkEmployee" runat="server" CausesValidation="false" OnClick="LinkEmployee_Click">个人资料</asp:LinkButton>
<asp:LinkButton ID="LinkPwd" runat="server" CausesValidation="false" OnClick="LinkPwd_Click">修改密码</asp:LinkButton>
<table>
  <tr><td>姓名</td><td><asp:TextBox ID="txtEmpName" runat="server" /><asp:RequiredFieldValidator ID="rfvEmployee" runat="server" ControlToValidate="txtEmpName" ValidationGroup="Employee" ErrorMessage="请输入姓名" /></td>
    <td rowspan="6"><asp:Image ID="Image1" runat="server" Visible="false" Width="120" /></td></tr>
  <tr><td>性别</td><td><asp:DropDownList ID="ddlSex" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem>男</asp:ListItem><asp:ListItem>女</asp:ListItem></asp:DropDownList><asp:RequiredFieldValidator ID="rfvSex" runat="server" ControlToValidate="ddlSex" ValidationGroup="Employee" ErrorMessage="请选择性别" /></td></tr>
  <tr><td>部门</td><td><asp:DropDownList ID="ddlDepartment" runat="server" /><asp:RequiredFieldValidator ID="rfvDepartment" runat="server" ControlToValidate="ddlDepartment" ValidationGroup="Employee" ErrorMessage="请选择部门" /></td></tr>
  <tr><td>职务</td><td><asp:TextBox ID="txtTitle" runat="server" /></td></tr>
  <tr><td>手机</td><td><asp:TextBox ID="txtPhone" runat="server" /></td></tr>
  <tr><td>电话</td><td><asp:TextBox ID="txtTel" runat="server" /></td></tr>
  <tr><td>QQ</td><td><asp:TextBox ID="txtQQcode" runat="server" /></td></tr>
  <tr><td>邮件</td><td><asp:TextBox ID="txtEmail" runat="server" /></td></tr>
  <tr><td>照片</td><td><asp:FileUpload ID="FileUploadImage" runat="server" /></td></tr>
  <tr><td>地址</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
  <tr><td>备注</td><td><asp:TextBox ID="txtRemarks" runat="server" /></td></tr>
</table>
<asp:HiddenField ID="txtPicture" runat="server" />
<asp:HiddenField ID="txtEmpID" runat="server" />
<asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Employee" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
</form>
</body>
</html>
