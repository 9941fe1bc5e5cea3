<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstCostPay.aspx.cs" Inherits="Estate.CostFinance.EstCostPay" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收费单</title></head>
<body>
<form id="form1" runat="server">
<h3>收费单
  <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click" CausesValidation="false">收款单查询</asp:LinkButton>
  <asp:LinkButton ID="cmdAdd" runat="server" OnClick="cmdAdd_Click" CausesValidation="false">新建收费单</asp:LinkButton>
  <asp:LinkButton ID="cmdUpdate" runat="server" OnClick="cmdUpdate_Click" CausesValidation="false">保存实收</asp:LinkButton>
  <asp:LinkButton ID="cmdFinish" runat="server" OnClick="cmdFinish_Click" CausesValidation="false">登帐</asp:LinkButton>
  <asp:LinkButton ID="cmdReturn" runat="server" OnClick="cmdReturn_Click" CausesValidation="false">反登帐</asp:LinkButton>
  <asp:LinkButton ID="cmdDel" runat="server" OnClick="cmdDel_Click" CausesValidation="false">删除</asp:LinkButton>
  <asp:LinkButton ID="cmdPrint" runat="server" OnClick="cmdPrint_Click" CausesValidation="false">打印</asp:LinkButton></h3>
<table>
<tr><td>单据号：</td><td><asp:Label ID="txtPayID" runat="server" /></td>
    <td>收款日期：</td><td><asp:Label ID="txtDate" runat="server" />
      <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdGetDate" runat="server" AlternateText="选择日期" Visible="false" /></td>
    <td>登帐：</td><td><asp:CheckBox ID="checkFinish" runat="server" Enabled="false" /></td></tr>
<tr><td>楼号：</td><td><asp:Label ID="txtHouse" runat="server" /></td>
    <td>客户姓名：</td><td><asp:Label ID="txtCusName" runat="server" /></td>
    <td>面积：</td><td><asp:Label ID="txtSqace" runat="server" /></td></tr>
<tr><td>付款方式：</td><td><asp:DropDownList ID="cboPayway" runat="server" /></td>
    <td>上次结余：</td><td><asp:Label ID="txtUpleave" runat="server" /></td>
    <td>本次应交：</td><td><asp:Label ID="txtSumMoney" runat="server" /></td></tr>
<tr><td>实收：</td><td><asp:TextBox ID="txtPayMoney" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="txtPayMoney_TextChanged" /></td>
    <td>冲减结余：</td><td><asp:TextBox ID="txtUseLeave" runat="server" Width="90px" AutoPostBack="true" OnTextChanged="txtUseLeave_TextChanged" /></td>
    <td>本次余额：</td><td><asp:TextBox ID="txtLeaveMoney" runat="server" Width="90px" ReadOnly="true" /></td></tr>
</table>
<p>明细合计：<asp:Label ID="txtCurMoney" runat="server" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" DataKeyNames="明细ID"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged">
  <Columns><asp:CommandField ShowSelectButton="true" SelectText="选择" CausesValidation="false" /></Columns>
</asp:GridView>
<asp:Panel ID="PanelSubEdit" runat="server">
<asp:HiddenField ID="txtPsubID" runat="server" />
<p>收费科目：<asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboCostItem_SelectedIndexChanged" />
  <asp:RequiredFieldValidator ID="rfvItem" runat="server" ControlToValidate="cboCostItem" ErrorMessage="请选择科目" ValidationGroup="Sub">*</asp:RequiredFieldValidator>
  开始时间：<asp:TextBox ID="txtStartDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdGetDate1" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="rfvStartDade" runat="server" ControlToValidate="txtStartDate" ErrorMessage="请输入开始时间" ValidationGroup="Sub">*</asp:RequiredFieldValidator>
  结束时间：<asp:TextBox ID="txtEndDate" runat="server" Width="90px" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdGetDate2" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="rfvEndDate" runat="server" ControlToValidate="txtEndDate" ErrorMessage="请输入结束时间" ValidationGroup="Sub">*</asp:RequiredFieldValidator></p>
<p>单价：<asp:TextBox ID="txtPrice" runat="server" Width="70px" AutoPostBack="true" OnTextChanged="txtPrice_TextChanged" />
  <asp:RequiredFieldValidator ID="rfvPrice" runat="server" ControlToValidate="txtPrice" ErrorMessage="请输入单价" ValidationGroup="Sub">*</asp:RequiredFieldValidator>
  数量：<asp:TextBox ID="txtAmount" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtAmount_TextChanged" />
  <asp:RequiredFieldValidator ID="rfvAmount" runat="server" ControlToValidate="txtAmount" ErrorMessage="请输入数量" ValidationGroup="Sub">*</asp:RequiredFieldValidator>
  单位：<asp:TextBox ID="txtUnit" runat="server" Width="50px" />
  <asp:RequiredFieldValidator ID="rfvUnit" runat="server" ControlToValidate="txtUnit" ErrorMessage="请输入单位" ValidationGroup="Sub">*</asp:RequiredFieldValidator>
  金额：<asp:TextBox ID="txtCostMoney" runat="server" Width="80px" /></p>
<p><asp:LinkButton ID="cmdSubNew" runat="server" OnClick="cmdSubNew_Click" CausesValidation="false">新建明细</asp:LinkButton>
  <asp:LinkButton ID="cmdSubSave" runat="server" OnClick="cmdSubSave_Click" ValidationGroup="Sub">添加明细</asp:LinkButton>
  <asp:LinkButton ID="cmdSubUpdate" runat="server" OnClick="cmdSubUpdate_Click" ValidationGroup="Sub">更新明细</asp:LinkButton>
  <asp:LinkButton ID="cmdSubDel" runat="server" OnClick="cmdSubDel_Click" CausesValidation="false">删除明细</asp:LinkButton>
  <asp:LinkButton ID="cmdSubCancel" runat="server" OnClick="cmdSubCancel_Click" CausesValidation="false">放弃</asp:LinkButton></p>
</asp:Panel>
</form>
</body>
</html>
