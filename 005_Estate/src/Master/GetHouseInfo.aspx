<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetHouseInfo.aspx.cs" Inherits="Estate.Master.GetHouseInfo" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>自动获取住户信息</title></head>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="rdoSelectMode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdoSelectMode_SelectedIndexChanged">
  <asp:ListItem Value="0">从销售系统获取</asp:ListItem>
  <asp:ListItem Value="1">从自动编号系统获取</asp:ListItem>
</asp:RadioButtonList>
<asp:Panel ID="Panel1" runat="server">
  小区：<asp:DropDownList ID="cboArea" runat="server" />
  <asp:RequiredFieldValidator ID="rfvArea" runat="server" ControlToValidate="cboArea" ValidationGroup="GetHouse" ErrorMessage="请选择小区" />
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
  <asp:Label ID="lblMessage" runat="server" />
</asp:Panel>
<asp:LinkButton ID="cmdGetBySales" runat="server" ValidationGroup="GetHouse" OnClick="cmdGetBySales_Click">从销售系统获取</asp:LinkButton>
<asp:LinkButton ID="cmdGetByEdit" runat="server" ValidationGroup="GetHouse" OnClick="cmdGetByEdit_Click">从自动编号系统获取</asp:LinkButton>
<asp:LinkButton ID="cmdAddArea" runat="server" CausesValidation="false" OnClick="cmdNew_Click">手工编辑小区</asp:LinkButton>
</form>
</body>
</html>
