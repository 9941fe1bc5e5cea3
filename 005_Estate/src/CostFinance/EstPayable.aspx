<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstPayable.aspx.cs" Inherits="Estate.CostFinance.EstPayable" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>应交费用</title></head>
<body>
<form id="form1" runat="server">
<h3>应交费用
  <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click" CausesValidation="false">应交费用查询</asp:LinkButton>
  <asp:LinkButton ID="cmdAdd" runat="server" OnClick="cmdAdd_Click" CausesValidation="false">添加</asp:LinkButton></h3>
<table>
<tr><td>单据ID：</td><td><asp:Label ID="txtPsubID" runat="server" /></td></tr>
<tr><td>楼号：</td><td><asp:TextBox ID="txtHouse" runat="server" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/select.gif" ID="cmdHouse" runat="server" AlternateText="选择楼号" OnClick="cmdHouse_Click" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/HouseSelect.aspx?ctl=txtHouse&amp;btn=cmdHouse','HouseSelect','width=700,height=500');return false;" />
  <asp:RequiredFieldValidator ID="rfvHouse" runat="server" ControlToValidate="txtHouse" ErrorMessage="请选择楼号" ValidationGroup="Save">*</asp:RequiredFieldValidator></td></tr>
<tr><td>面积：</td><td><asp:TextBox ID="txtSqace" runat="server" /></td></tr>
<tr><td>开始时间：</td><td><asp:TextBox ID="txtStartDate" runat="server" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdGetDate1" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtStartDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="rfvStartDade" runat="server" ControlToValidate="txtStartDate" ErrorMessage="请输入开始时间" ValidationGroup="Save">*</asp:RequiredFieldValidator></td></tr>
<tr><td>结束时间：</td><td><asp:TextBox ID="txtEndDate" runat="server" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdGetDate2" runat="server" AlternateText="选择日期" CausesValidation="false"
    OnClientClick="window.open('../Dialogs/SelectDate.aspx?ctl=txtEndDate','SelectDate','width=300,height=300');return false;" />
  <asp:RequiredFieldValidator ID="rfvEndDate" runat="server" ControlToValidate="txtEndDate" ErrorMessage="请输入结束时间" ValidationGroup="Save">*</asp:RequiredFieldValidator></td></tr>
<tr><td>收费科目：</td><td><asp:DropDownList ID="cboCostItem" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboCostItem_SelectedIndexChanged" />
  <asp:RequiredFieldValidator ID="rfvItem" runat="server" ControlToValidate="cboCostItem" ErrorMessage="请选择收费科目" ValidationGroup="Save">*</asp:RequiredFieldValidator></td></tr>
<tr><td>单价：</td><td><asp:TextBox ID="txtPrice" runat="server" AutoPostBack="true" OnTextChanged="txtPrice_TextChanged" />
  <asp:RequiredFieldValidator ID="rfvPrice" runat="server" ControlToValidate="txtPrice" ErrorMessage="请输入单价" ValidationGroup="Save">*</asp:RequiredFieldValidator></td></tr>
<tr><td>数量：</td><td><asp:TextBox ID="txtAmount" runat="server" AutoPostBack="true" OnTextChanged="txtAmount_TextChanged" /></td></tr>
<tr><td>单位：</td><td><asp:TextBox ID="txtUnits" runat="server" /></td></tr>
<tr><td>应交金额：</td><td><asp:TextBox ID="txtAbleMoney" runat="server" /></td></tr>
</table>
<p><asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click" CausesValidation="false">新建</asp:LinkButton>
  <asp:LinkButton ID="cmdSave" runat="server" OnClick="cmdSave_Click" ValidationGroup="Save">保存</asp:LinkButton>
  <asp:LinkButton ID="cmdUpdate" runat="server" OnClick="cmdUpdate_Click" ValidationGroup="Save">更新</asp:LinkButton>
  <asp:LinkButton ID="cmdDel" runat="server" OnClick="cmdDel_Click" CausesValidation="false">删除</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" OnClick="cmdCancel_Click" CausesValidation="false">返回</asp:LinkButton></p>
</form>
</body>
</html>
