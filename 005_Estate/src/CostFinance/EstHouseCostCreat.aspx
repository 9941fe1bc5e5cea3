<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstHouseCostCreat.aspx.cs" Inherits="Estate.CostFinance.EstHouseCostCreat" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>批量生成固定资费</title></head>
<body>
<form id="form1" runat="server">
<h3>批量生成固定资费 <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click" CausesValidation="false">固定资费查询</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="cboArea" ErrorMessage="请选择小区" ValidationGroup="Save">*</asp:RequiredFieldValidator>
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" />
  单元：<asp:TextBox ID="txtUnit" runat="server" Width="40px" />
  层号：<asp:TextBox ID="txtTier" runat="server" Width="40px" />
  户号：<asp:TextBox ID="txtDoor" runat="server" Width="40px" /></p>
<p>房号从：<asp:TextBox ID="txtStartNum" runat="server" Width="60px" />
  到：<asp:TextBox ID="txtEndNum" runat="server" Width="60px" /></p>
<p>收费科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboCostItem_SelectedIndexChanged" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="cboCostItem" ErrorMessage="请选择收费科目" ValidationGroup="Save">*</asp:RequiredFieldValidator>
  单价：<asp:TextBox ID="txtPrice" runat="server" Width="70px" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtPrice" ErrorMessage="请输入单价" ValidationGroup="Save">*</asp:RequiredFieldValidator></p>
<p><asp:LinkButton ID="cmdSave" runat="server" OnClick="cmdSave_Click" ValidationGroup="Save">生成</asp:LinkButton>
  <asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click" CausesValidation="false">重填</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" OnClick="cmdCancel_Click" CausesValidation="false">返回</asp:LinkButton></p>
</form>
</body>
</html>
