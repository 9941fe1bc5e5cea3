<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstHouseCostSearch.aspx.cs" Inherits="Estate.CostFinance.EstHouseCostSearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>固定资费查询</title></head>
<body>
<form id="form1" runat="server">
<h3>固定资费查询
  <asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">添加</asp:LinkButton>
  <asp:LinkButton ID="cmdAutoNew" runat="server" OnClick="cmdAutoNew_Click">批量生成</asp:LinkButton>
  <asp:LinkButton ID="cmdDeleteSelect" runat="server" OnClick="cmdDeleteSelect_Click">删除查询结果</asp:LinkButton>
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  单元：<asp:TextBox ID="txtUnit" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  层号：<asp:TextBox ID="txtTier" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  户号：<asp:TextBox ID="txtDoor" runat="server" Width="40px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll" runat="server" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>房号从：<asp:TextBox ID="txtStartNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  到：<asp:TextBox ID="txtEndNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboBox_SelectedIndexChanged" />
  新单价：<asp:TextBox ID="txtNewPrice" runat="server" Width="70px" />
  <asp:LinkButton ID="cmdEditPrice" runat="server" OnClick="cmdEditPrice_Click">修改查询结果单价</asp:LinkButton></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" EmptyDataText="没有符合条件的记录"
  OnSorting="gvDataList_Sorting" OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="编辑" /></Columns>
</asp:GridView>
</form>
</body>
</html>
