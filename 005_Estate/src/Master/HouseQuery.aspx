<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HouseQuery.aspx.cs" Inherits="Estate.Master.HouseQuery" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>查询楼号</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新增楼号</asp:LinkButton>
<asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
<table>
  <tr>
    <td>小区</td><td><asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" /></td>
    <td>楼盘</td><td><asp:TextBox ID="txtHousing" runat="server" AutoPostBack="true" OnTextChanged="txtHousing_TextChanged" /></td>
    <td>房号</td><td><asp:TextBox ID="txtHomeNum" runat="server" AutoPostBack="true" OnTextChanged="txtHomeNum_TextChanged" /></td>
    <td>房号从</td><td><asp:TextBox ID="txtStartNum" runat="server" AutoPostBack="true" OnTextChanged="SearchData" /></td>
    <td>入住从</td><td><asp:TextBox ID="txtDateStart" runat="server" AutoPostBack="true" OnTextChanged="SearchData" />
      <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock1" runat="server" AlternateText="选择日期" OnClick="cmdClock1_Click" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtDateStart','cmdClock1');" /></td>
    <td><asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" OnClick="cmdAll_Click" /></td>
  </tr>
  <tr>
    <td>住户</td><td><asp:TextBox ID="txtCusName" runat="server" AutoPostBack="true" OnTextChanged="txtCusName_TextChanged" /></td>
    <td>单元</td><td><asp:TextBox ID="txtUnit" runat="server" AutoPostBack="true" OnTextChanged="SearchData" /></td>
    <td>层号</td><td><asp:TextBox ID="txtTier" runat="server" AutoPostBack="true" OnTextChanged="SearchData" />
      户号<asp:TextBox ID="txtDoor" runat="server" AutoPostBack="true" OnTextChanged="SearchData" /></td>
    <td>到</td><td><asp:TextBox ID="txtEndNum" runat="server" AutoPostBack="true" OnTextChanged="SearchData" /></td>
    <td>到</td><td><asp:TextBox ID="txtDateEnd" runat="server" AutoPostBack="true" OnTextChanged="SearchData" />
      <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock2" runat="server" AlternateText="选择日期" OnClick="cmdClock2_Click" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtDateEnd','cmdClock2');" /></td>
  </tr>
</table>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有楼号"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="楼号" HeaderText="楼号" />
    <asp:BoundField DataField="幢号" HeaderText="幢号" />
    <asp:BoundField DataField="客户姓名" HeaderText="客户姓名" />
    <asp:BoundField DataField="单元" HeaderText="单元" />
    <asp:BoundField DataField="层号" HeaderText="层号" />
    <asp:BoundField DataField="户号" HeaderText="户号" />
    <asp:BoundField DataField="房号" HeaderText="房号" />
    <asp:BoundField DataField="入住时间" HeaderText="入住时间" DataFormatString="{0:d}" />
    <asp:BoundField DataField="基本户型" HeaderText="基本户型" />
    <asp:BoundField DataField="户型" HeaderText="户型" />
    <asp:BoundField DataField="面积" HeaderText="面积" />
    <asp:BoundField DataField="备注" HeaderText="备注" />
  </Columns>
</asp:GridView>
</form>
</body>
</html>
