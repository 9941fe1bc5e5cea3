<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HouseEdit.aspx.cs" Inherits="Estate.Master.HouseEdit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>楼号</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdAdd" runat="server" CausesValidation="false" OnClick="cmdAdd_Click">新增楼号</asp:LinkButton>
<asp:LinkButton ID="cmdSelect" runat="server" CausesValidation="false" OnClick="cmdSelect_Click">查询楼号</asp:LinkButton>
<table>
  <tr><td>楼号</td><td><asp:Label ID="txtHouse" runat="server" /></td></tr>
  <tr><td>房号</td><td><asp:Label ID="txtHome" runat="server" /></td></tr>
</table>
<asp:Panel ID="Panel1" runat="server">
  <table>
    <tr><td>小区</td><td><asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" /><asp:RequiredFieldValidator ID="rfvArea" runat="server" ControlToValidate="cboArea" ValidationGroup="House" ErrorMessage="请选择小区" /></td></tr>
    <tr><td>楼盘</td><td><asp:DropDownList ID="cboHousing" runat="server" /><asp:RequiredFieldValidator ID="rfvhousing" runat="server" ControlToValidate="cboHousing" ValidationGroup="House" ErrorMessage="请选择楼盘" /></td></tr>
    <tr><td>编号方式</td><td><asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged">
      <asp:ListItem Value="0">楼盘+单元+两位层号+户号</asp:ListItem>
      <asp:ListItem Value="1">楼盘+单元-层号0户号</asp:ListItem>
    </asp:RadioButtonList></td></tr>
    <tr><td>单元</td><td><asp:TextBox ID="txtUnit" runat="server" /><asp:RequiredFieldValidator ID="rfvUnit" runat="server" ControlToValidate="txtUnit" ValidationGroup="House" ErrorMessage="请输入单元" /></td></tr>
    <tr><td>层号</td><td><asp:TextBox ID="txtTier" runat="server" /><asp:RequiredFieldValidator ID="rfvtier" runat="server" ControlToValidate="txtTier" ValidationGroup="House" ErrorMessage="请输入层号" /></td></tr>
    <tr><td>户号</td><td><asp:TextBox ID="txtDoor" runat="server" AutoPostBack="true" OnTextChanged="txtDoor_TextChanged" /><asp:RequiredFieldValidator ID="rfvDoor" runat="server" ControlToValidate="txtDoor" ValidationGroup="House" ErrorMessage="请输入户号" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdCreart" runat="server" ValidationGroup="House" OnClick="cmdCreart_Click">生成楼号</asp:LinkButton>
</asp:Panel>
<asp:Label ID="lblSaveTag" runat="server" />
<table>
  <tr><td>住户</td><td><asp:TextBox ID="txtCusName" runat="server" ReadOnly="true" /><asp:HiddenField ID="txtCusID" runat="server" />
    <asp:ImageButton ImageUrl="~/Images/Buttons/select.gif" ID="cmdCusSelect" runat="server" AlternateText="选择住户" CausesValidation="false" OnClick="cmdCusSelect_Click" OnClientClick="return OpenDialog('../Dialogs/CustomSelect.aspx','txtCusID','cmdCusSelect');" /></td></tr>
  <tr><td>入住时间</td><td><asp:TextBox ID="txtDate" runat="server" />
    <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDate" runat="server" AlternateText="选择日期" CausesValidation="false" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtDate','');" /></td></tr>
  <tr><td>基本户型</td><td><asp:TextBox ID="txtBasicType" runat="server" /></td></tr>
  <tr><td>户型</td><td><asp:TextBox ID="txtHouseType" runat="server" /></td></tr>
  <tr><td>面积</td><td><asp:TextBox ID="txtSpace" runat="server" /></td></tr>
  <tr><td>备注</td><td><asp:TextBox ID="txtRemarks" runat="server" /></td></tr>
</table>
<asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
<asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="House" OnClick="cmdSave_Click">保存</asp:LinkButton>
<asp:LinkButton ID="cmdUpdate" runat="server" CausesValidation="false" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
<asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
<asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</form>
</body>
</html>
