<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostBook.aspx.cs" Inherits="Estate.CostFinance.CostBook" %>
<!DOCTYPE html>
<html>
<head><title>收款账簿</title></head>
<body>
<form id="form1" runat="server">
<h3>收款账簿
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
  <asp:LinkButton ID="cmdPrint" runat="server" OnClick="cmdPrint_Click">打印</asp:LinkButton></h3>
<asp:RadioButtonList ID="bookSelectItem" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="bookSelectItem_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="收费科目" />
  <asp:ListItem Value="1" Text="总账科目" />
  <asp:ListItem Value="2" Text="明细科目" />
  <asp:ListItem Value="3" Text="月报科目" />
  <asp:ListItem Value="4" Text="季报科目" />
</asp:RadioButtonList>
<p><asp:Label ID="lblName0" runat="server" Text="小区：" /><asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" Width="80px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p><asp:Label ID="lblName" runat="server" /><asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" />
  付款方式：<asp:DropDownList ID="cboPayway" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" /></p>
<p>会计期：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate&amp;btn=cmdClock3','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtEndDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate&amp;btn=cmdClock4','SelectDate','width=300,height=300');return false;" />
  费用期间：<asp:TextBox ID="txtDateStart" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock1" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateStart&amp;btn=cmdClock1','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtDateEnd" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock2" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateEnd&amp;btn=cmdClock2','SelectDate','width=300,height=300');return false;" /></p>
<p>收费笔数：<asp:TextBox ID="txtPayCount" runat="server" ReadOnly="true" Width="60px" />
  合计金额：<asp:TextBox ID="txtSumMoney" runat="server" ReadOnly="true" Width="100px" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的记录"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="收费单" /></Columns>
</asp:GridView>
</form>
</body>
</html>
