<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstYawnSearch.aspx.cs" Inherits="Estate.CusService.EstYawnSearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>催款通知查询</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<h3>催款通知查询 <asp:LinkButton ID="cmdCostInput" runat="server" OnClick="cmdCostInput_Click">充值标记</asp:LinkButton>
  <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></h3>
<asp:RadioButtonList ID="rdoStatus" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoStatus_SelectedIndexChanged">
  <asp:ListItem Value="0" Text="未结清" Selected="True" />
  <asp:ListItem Value="1" Text="已收" />
  <asp:ListItem Value="2" Text="全部" />
</asp:RadioButtonList>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  生成日期：<asp:TextBox ID="txtStartDate" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" OnClick="cmdClock3_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtStartDate','cmdClock3');" />
  <asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" OnClick="cmdAll_Click" /></p>
<p>客户：<asp:TextBox ID="txtCusName" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  生成日期至：<asp:TextBox ID="txtEndDate" runat="server" AutoPostBack="true" OnTextChanged="TextBox_TextChanged" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" OnClick="cmdClock4_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtEndDate','cmdClock4');" /></p>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
  <ContentTemplate>
    <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true"
      OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
      <Columns><asp:CommandField ShowSelectButton="true" SelectText="查看" /></Columns>
    </asp:GridView>
  </ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>
