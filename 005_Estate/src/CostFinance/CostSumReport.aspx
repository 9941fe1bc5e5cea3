<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostSumReport.aspx.cs" Inherits="Estate.CostFinance.CostSumReport" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收款汇总</title></head>
<body>
<form id="form1" runat="server">
<h3>收款汇总 <asp:LinkButton ID="cmdPrint" runat="server" OnClick="cmdPrint_Click">打印</asp:LinkButton></h3>
<asp:RadioButtonList ID="rdoSelectItem" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoSelectItem_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="今日" />
  <asp:ListItem Value="1" Text="本周" />
  <asp:ListItem Value="2" Text="本月" />
  <asp:ListItem Value="3" Text="按时间段" />
</asp:RadioButtonList>
<p><asp:Label ID="lblName0" runat="server" Text="小区：" /><asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  <asp:Label ID="txtStartDateName" runat="server" /><asp:TextBox ID="txtStartDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate','SelectDate','width=300,height=300');return false;" />
  <asp:Label ID="txtEndDateName" runat="server" Text="结束时间：" /><asp:TextBox ID="txtEndDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate','SelectDate','width=300,height=300');return false;" />
  <asp:Panel ID="Panel1" runat="server"><asp:LinkButton ID="cmdRefresh" runat="server" OnClick="cmdRefresh_Click">生成汇总</asp:LinkButton></asp:Panel></p>
<p><asp:Label ID="txtSumType" runat="server" Text="按总账科目汇总" /></p>
<asp:GridView ID="gvDataListType" runat="server" AutoGenerateColumns="true" />
<p><asp:Label ID="txtSumItem" runat="server" Text="按明细科目汇总" /></p>
<asp:GridView ID="gvDataListItem" runat="server" AutoGenerateColumns="true" />
</form>
</body>
</html>
