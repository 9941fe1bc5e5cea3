<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstCostPaySearch.aspx.cs" Inherits="Estate.CostFinance.EstCostPaySearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收款单查询</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<h3>收款单查询
  <asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新建收费单</asp:LinkButton>
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<asp:RadioButtonList ID="rdoStatusList" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoStatusList_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="未登帐" Selected="True" />
  <asp:ListItem Value="1" Text="已登帐" />
  <asp:ListItem Value="2" Text="全部" />
</asp:RadioButtonList>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" Width="80px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  付款方式：<asp:DropDownList ID="cboPayway" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>收款日期：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate&amp;btn=cmdClock3','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtEndDate" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="CmdButton_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate&amp;btn=cmdClock4','SelectDate','width=300,height=300');return false;" /></p>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
  <ContentTemplate>
    <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的收款单"
      OnSorting="gvDataList_Sorting" OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
      <Columns><asp:CommandField ShowSelectButton="true" SelectText="打开" /></Columns>
    </asp:GridView>
  </ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>
