<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstPayableInsert.aspx.cs" Inherits="Estate.CostFinance.EstPayableInsert" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>生成本期应交费用</title></head>
<body>
<form id="form1" runat="server">
<h3>生成本期应交费用 <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click" CausesValidation="false">应交费用查询</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="cboArea" ErrorMessage="请选择小区" ValidationGroup="Save">*</asp:RequiredFieldValidator></p>
<p><asp:LinkButton ID="cmdSave" runat="server" OnClick="cmdSave_Click" ValidationGroup="Save">生成本期应交费用</asp:LinkButton></p>
</form>
</body>
</html>
