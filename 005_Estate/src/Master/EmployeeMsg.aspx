<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EmployeeMsg.aspx.cs" Inherits="Estate.Master.EmployeeMsg" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>我的同事</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdMyInfo" runat="server" OnClick="cmdMyInfo_Click">个人资料</asp:LinkButton>
姓名：<asp:TextBox ID="txtInputName" runat="server" AutoPostBack="true" OnTextChanged="txtInputName_TextChanged" />
<asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" OnClick="cmdAll_Click" />
<asp:DataList ID="DataListEmployee" runat="server" RepeatColumns="2">
  <ItemTemplate>
    <table>
      <tr><td rowspan="5"><asp:Image runat="server" ImageUrl='<%# Eval("Picture") %>' Width="80" /></td>
        <td><b><%# Eval("SurName") %></b> <%# Eval("Sex") %></td></tr>
      <tr><td><%# Eval("Department") %> <%# Eval("Title") %></td></tr>
      <tr><td>手机：<%# Eval("Phone") %> 电话：<%# Eval("Tel") %></td></tr>
      <tr><td>QQ：<%# Eval("QQcode") %> 邮件：<%# Eval("Email") %></td></tr>
      <tr><td>地址：<%# Eval("Address") %></td></tr>
    </table>
  </ItemTemplate>
</asp:DataList>
</form>
</body>
</html>
