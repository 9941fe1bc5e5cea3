<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstPayableAddItem.aspx.cs" Inherits="Estate.CostFinance.EstPayableAddItem" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>增补应交项目</title></head>
<body>
<form id="form1" runat="server">
<h3>增补应交项目 <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click" CausesValidation="false">应交费用查询</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="cboArea" ErrorMessage="请选择小区" ValidationGroup="Save">*</asp:RequiredFieldValidator>
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" />
  单元：<asp:TextBox ID="txtUnit" runat="server" Width="40px" />
  层号：<asp:TextBox ID="txtTier" runat="server" Width="40px" />
  户号：<asp:TextBox ID="txtDoor" runat="server" Width="40px" /></p>
<p>房号从：<asp:TextBox ID="txtStartNum" runat="server" Width="60px" />
  到：<asp:TextBox ID="txtEndNum" runat="server" Width="60px" /></p>
<p>收费科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboCostItem_SelectedIndexChanged" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="cboCostItem" ErrorMessage="请选择收费科目" ValidationGroup="Save">*</asp:RequiredFieldValidator></p>
<p>开始时间：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock1" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtStartDate" ErrorMessage="请输入开始时间" ValidationGroup="Save">*</asp:RequiredFieldValidator>
  结束时间：<asp:TextBox ID="txtEndDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock2" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtEndDate" ErrorMessage="请输入结束时间" ValidationGroup="Save">*</asp:RequiredFieldValidator></p>
<p>单价：<asp:TextBox ID="txtPrice" runat="server" Width="70px" />
  <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtPrice" ErrorMessage="请输入单价" ValidationGroup="Save">*</asp:RequiredFieldValidator>
  数量：<asp:TextBox ID="txtAmount" runat="server" Width="60px" /></p>
<p><asp:LinkButton ID="cmdSave" runat="server" OnClick="cmdSave_Click" ValidationGroup="Save">增补</asp:LinkButton>
  <asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click" CausesValidation="false">重填</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" OnClick="cmdCancel_Click" CausesValidation="false">返回</asp:LinkButton></p>
</form>
</body>
</html>
