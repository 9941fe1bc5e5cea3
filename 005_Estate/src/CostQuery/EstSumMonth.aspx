<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstSumMonth.aspx.cs" Inherits="Estate.CostQuery.EstSumMonth" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>月报汇总</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<h3>月报汇总</h3>
<p>会计期：<asp:TextBox ID="txtStartDate" runat="server" AutoPostBack="true" OnTextChanged="SearchData" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock3" runat="server" AlternateText="选择日期" CausesValidation="false" OnClick="cmdClock3_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtStartDate','cmdClock3');" />
  至 <asp:TextBox ID="txtEndDate" runat="server" AutoPostBack="true" OnTextChanged="SearchData" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdClock4" runat="server" AlternateText="选择日期" CausesValidation="false" OnClick="cmdClock4_Click"
    OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtEndDate','cmdClock4');" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/all.gif" ID="cmdAll0" runat="server" AlternateText="清空日期" CausesValidation="false" OnClick="cmdAll0_Click" />
  <asp:RequiredFieldValidator ID="rfvStartdate" runat="server" ControlToValidate="txtStartDate" ValidationGroup="Create" ErrorMessage="请输入开始日期" />
  <asp:RequiredFieldValidator ID="rfvEndDate" runat="server" ControlToValidate="txtEndDate" ValidationGroup="Create" ErrorMessage="请输入截止日期" /></p>
<p>小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
  楼盘：<asp:TextBox ID="txtHousing" runat="server" AutoPostBack="true" OnTextChanged="txtHousing_TextChanged" />
  房号：<asp:TextBox ID="txtHomeNum" runat="server" AutoPostBack="true" OnTextChanged="txtHomeNum_TextChanged" />
  客户：<asp:TextBox ID="txtCusName" runat="server" AutoPostBack="true" OnTextChanged="txtCusName_TextChanged" />
  <asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdAll_Click" /></p>
<p>共 <asp:Label ID="txtDoorCount" runat="server" />
  期初欠费 <asp:Label ID="txtSumMoneyqc" runat="server" />
  本期应交 <asp:Label ID="txtSumMoneyyj" runat="server" />
  期末欠费 <asp:Label ID="txtSumMoneyqm" runat="server" />
  实交合计 <asp:Label ID="txtSumMoneysj" runat="server" /></p>
<p><asp:LinkButton ID="cmdCreate" runat="server" ValidationGroup="Create" OnClick="cmdCreate_Click">生成汇总</asp:LinkButton>
  <asp:LinkButton ID="cmdExcel" runat="server" CausesValidation="false" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton></p>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
  <ContentTemplate>
    <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true"
      OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
      <Columns><asp:CommandField ShowSelectButton="true" SelectText="明细" /></Columns>
    </asp:GridView>
  </ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>
