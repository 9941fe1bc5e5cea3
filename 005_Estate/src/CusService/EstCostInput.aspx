<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstCostInput.aspx.cs" Inherits="Estate.CusService.EstCostInput" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>充值标记</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<h3>充值标记 <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  付款日期：<asp:TextBox ID="txtStartDate" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="cmdClock3_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtStartDate','cmdClock3');" />
  <asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  充值：<asp:DropDownList ID="cboFineEnter" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged">
    <asp:ListItem Value="" Text="" />
    <asp:ListItem Value="未充值" Text="未充值" />
    <asp:ListItem Value="已充值" Text="已充值" />
  </asp:DropDownList>
  付款日期至：<asp:TextBox ID="txtEndDate" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="cmdClock4_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtEndDate','cmdClock4');" /></p>
<p><asp:Label ID="lblStatus" runat="server" /> <asp:LinkButton ID="cmdFull" runat="server" OnClick="cmdFull_Click">充值完成</asp:LinkButton></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="选择" /></Columns>
</asp:GridView>
</form>
</body>
</html>
