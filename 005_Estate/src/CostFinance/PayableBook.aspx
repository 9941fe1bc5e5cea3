<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PayableBook.aspx.cs" Inherits="Estate.CostFinance.PayableBook" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>各科目应交费用明细账</title></head>
<body>
<form id="form1" runat="server">
<h3>各科目应交费用明细账
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
  <asp:LinkButton ID="cmdPrint" runat="server" OnClick="cmdPrint_Click">打印</asp:LinkButton></h3>
<asp:RadioButtonList ID="rdoStatusList" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoStatusList_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="余额账目应收" Selected="True" />
  <asp:ListItem Value="1" Text="欠费账目应收" />
  <asp:ListItem Value="2" Text="全部" />
</asp:RadioButtonList>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" Width="80px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>会计期：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate&amp;btn=cmdClock3','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtEndDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate&amp;btn=cmdClock4','SelectDate','width=300,height=300');return false;" />
  费用期间：<asp:TextBox ID="txtDateStart" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDateStart" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateStart&amp;btn=cmdDateStart','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtDateEnd" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDateEnd" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateEnd&amp;btn=cmdDateEnd','SelectDate','width=300,height=300');return false;" /></p>
<p>笔数：<asp:Label ID="txtPayCount" runat="server" />　合计：<asp:Label ID="txtSumMoney" runat="server" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的记录"
  OnSorting="gvDataList_Sorting" OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="欠费详单" /></Columns>
</asp:GridView>
</form>
</body>
</html>
