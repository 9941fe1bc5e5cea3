<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FastPayableBook.aspx.cs" Inherits="Estate.CostFinance.FastPayableBook" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>查询欠费</title></head>
<body>
<form id="form1" runat="server">
<h3>查询欠费 <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<p>会计期：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="cmdClock3_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate&amp;btn=cmdClock3','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtEndDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="cmdClock4_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate&amp;btn=cmdClock4','SelectDate','width=300,height=300');return false;" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll0" runat="server" AlternateText="清除日期" OnClick="cmdAll0_Click" /></p>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHousing_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHomeNum_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" Width="80px" AutoPostBack="true" OnTextChanged="txtCusName_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>应交笔数：<asp:Label ID="txtPayCount" runat="server" />　合计金额：<asp:Label ID="txtSumMoney" runat="server" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的记录"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="欠费详单" /></Columns>
</asp:GridView>
</form>
</body>
</html>
