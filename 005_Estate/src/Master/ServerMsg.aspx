<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ServerMsg.aspx.cs" Inherits="Estate.Master.ServerMsg" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>系统信息</title></head>
<body>
<form id="form1" runat="server">
<h3>服务器信息</h3>
<table>
  <tr><td>服务器名称</td><td><asp:Label ID="LabName" runat="server" /></td><td>服务器IP</td><td><asp:Label ID="LabIp" runat="server" /></td></tr>
  <tr><td>端口</td><td><asp:Label ID="Labdk" runat="server" /></td><td>服务器时间</td><td><asp:Label ID="LabTime" runat="server" /></td></tr>
  <tr><td>Web服务器</td><td><asp:Label ID="LabIis" runat="server" /></td><td>脚本超时(秒)</td><td><asp:Label ID="LabSe" runat="server" /></td></tr>
  <tr><td>本文件路径</td><td><asp:Label ID="LabPatch" runat="server" /></td><td>操作系统</td><td><asp:Label ID="LabWin" runat="server" /></td></tr>
</table>
<h3>系统参数</h3>
<table>
  <tr><td>公司名称</td><td><asp:TextBox ID="txtCompany" runat="server" /></td><td>地址</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
  <tr><td>手机</td><td><asp:TextBox ID="txtPhone" runat="server" /></td><td>电话</td><td><asp:TextBox ID="txtTel" runat="server" /></td></tr>
  <tr><td>传真</td><td><asp:TextBox ID="txtFax" runat="server" /></td><td>邮件</td><td><asp:TextBox ID="txtEmail" runat="server" /></td></tr>
  <tr><td>联系人</td><td><asp:TextBox ID="txtContact" runat="server" /></td><td>网址</td><td><asp:TextBox ID="txtSites" runat="server" /></td></tr>
  <tr><td>法人</td><td><asp:TextBox ID="txtFaren" runat="server" /></td><td>收费单位名称</td><td><asp:TextBox ID="txtCusCompany" runat="server" /></td></tr>
  <tr><td>收费单起始号</td><td><asp:TextBox ID="txtEstateNo" runat="server" /></td><td>事务有效天数</td><td><asp:TextBox ID="txtDays" runat="server" /></td></tr>
  <tr><td>网站标题A</td><td><asp:TextBox ID="txtSiteTitleA" runat="server" /></td><td>网站标题B</td><td><asp:TextBox ID="txtSiteTitleB" runat="server" /></td></tr>
</table>
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">保存</asp:LinkButton>
</form>
</body>
</html>
