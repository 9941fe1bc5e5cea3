<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostBookAcc.aspx.cs" Inherits="Estate.CostFinance.CostBookAcc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收款流水</title></head>
<body>
<form id="form1" runat="server">
<h3>收款流水 <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  摘要：<asp:TextBox ID="txtRemarks" runat="server" Width="100px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>日期：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate&amp;btn=cmdClock3','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtEndDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate&amp;btn=cmdClock4','SelectDate','width=300,height=300');return false;" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" DataKeyNames="流水ID" EmptyDataText="没有符合条件的记录"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="收费单" /></Columns>
</asp:GridView>
</form>
</body>
</html>
