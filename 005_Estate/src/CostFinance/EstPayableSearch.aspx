<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstPayableSearch.aspx.cs" Inherits="Estate.CostFinance.EstPayableSearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>应交费用查询</title></head>
<body>
<form id="form1" runat="server">
<h3>应交费用查询
  <asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">添加</asp:LinkButton>
  <asp:LinkButton ID="cmdAutoNew" runat="server" OnClick="cmdAutoNew_Click">增补项目</asp:LinkButton>
  <asp:LinkButton ID="cmdDeleteSelect" runat="server" OnClick="cmdDeleteSelect_Click">删除查询结果</asp:LinkButton>
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
  <a href="EstPayableInsert.aspx">生成本期应交费用</a></h3>
<asp:RadioButtonList ID="rdoStatusList" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoStatusList_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="未结清" Selected="True" />
  <asp:ListItem Value="1" Text="已结清" />
  <asp:ListItem Value="2" Text="全部" />
</asp:RadioButtonList>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  单元：<asp:TextBox ID="txtUnit" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  层号：<asp:TextBox ID="txtTier" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  户号：<asp:TextBox ID="txtDoor" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>房号从：<asp:TextBox ID="txtStartNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  到：<asp:TextBox ID="txtEndNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" /></p>
<p>费用期间：<asp:TextBox ID="txtDateStart" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock1" runat="server" AlternateText="选择日期" OnClick="cmdClock1_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateStart&amp;btn=cmdClock1','SelectDate','width=300,height=300');return false;" />
  至 <asp:TextBox ID="txtDateEnd" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock2" runat="server" AlternateText="选择日期" OnClick="cmdClock2_Click"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtDateEnd&amp;btn=cmdClock2','SelectDate','width=300,height=300');return false;" />
  新单价：<asp:TextBox ID="txtNewPrice" runat="server" Width="70px" />
  <asp:LinkButton ID="cmdEditPrice" runat="server" OnClick="cmdEditPrice_Click">修改查询结果单价</asp:LinkButton></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的记录"
  OnSorting="gvDataList_Sorting" OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="编辑" /></Columns>
</asp:GridView>
</form>
</body>
</html>
