<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostItem.aspx.cs" Inherits="Estate.BasicSetup.CostItem" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收费科目</title></head>
<body>
<form id="form1" runat="server">
<h3>收费科目</h3>
<asp:Panel ID="Panel1" runat="server">
  <asp:LinkButton ID="cmdSelect" runat="server" CausesValidation="false" OnClick="cmdSelect_Click">返回列表</asp:LinkButton>
  <asp:LinkButton ID="cmdAdd" runat="server" CausesValidation="false" OnClick="cmdAdd_Click">新增</asp:LinkButton>
  <table>
    <tr><td>科目编号</td><td><asp:TextBox ID="txtCostItemID" runat="server" /></td>
        <td>科目类别</td><td><asp:DropDownList ID="cboCostTypeID" runat="server" />
        <asp:RequiredFieldValidator ID="rfvOrderID" runat="server" ControlToValidate="txtCostItemID" ValidationGroup="Item" ErrorMessage="请输入科目编号" /></td></tr>
    <tr><td>科目名称</td><td><asp:TextBox ID="txtCostName" runat="server" /></td>
        <td>明细统计</td><td><asp:DropDownList ID="cboDetailsID" runat="server" />
        <asp:RequiredFieldValidator ID="rfvOrderName" runat="server" ControlToValidate="txtCostName" ValidationGroup="Item" ErrorMessage="请输入科目名称" /></td></tr>
    <tr><td>单位</td><td><asp:TextBox ID="txtUnits" runat="server" /></td>
        <td>月报统计</td><td><asp:DropDownList ID="cboMonthID" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtUnits" ValidationGroup="Item" ErrorMessage="请输入单位" /></td></tr>
    <tr><td>单价</td><td><asp:TextBox ID="txtStartValue" runat="server" /></td>
        <td>季报统计</td><td><asp:DropDownList ID="cboQuarterID" runat="server" /></td></tr>
    <tr><td colspan="4">
      <asp:CheckBox ID="checkSinge" runat="server" Text="单项收费" />
      <asp:CheckBox ID="checkEnter" runat="server" Text="手工录入金额" />
      <asp:CheckBox ID="checkSqace" runat="server" Text="按面积计算" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新增</asp:LinkButton>
  <asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Item" OnClick="cmdSave_Click">保存</asp:LinkButton>
  <asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Item" OnClick="cmdUpdate_Click">修改</asp:LinkButton>
  <asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
  科目名称：<asp:TextBox ID="txtInputName" runat="server" AutoPostBack="true" OnTextChanged="txtInputName_TextChanged" />
  <asp:ImageButton ID="cmdReSearch" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdReSearch_Click" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/new.gif" ID="cmdAddNew" runat="server" AlternateText="新增" CausesValidation="false" OnClick="cmdAddNew_Click" />
  <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="CostItemID"
    OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
    <Columns>
      <asp:CommandField ShowSelectButton="true" SelectText="编辑" />
      <asp:BoundField DataField="CostItemID" HeaderText="编号" />
      <asp:BoundField DataField="CostName" HeaderText="科目名称" />
      <asp:BoundField DataField="CostTypeName" HeaderText="科目类别" />
      <asp:BoundField DataField="StartValue" HeaderText="单价" />
      <asp:BoundField DataField="Units" HeaderText="单位" />
      <asp:BoundField DataField="DetailsName" HeaderText="明细统计" />
      <asp:BoundField DataField="MonthName" HeaderText="月报统计" />
      <asp:BoundField DataField="QuarterName" HeaderText="季报统计" />
      <asp:CheckBoxField DataField="SingeItem" HeaderText="单项" />
      <asp:CheckBoxField DataField="EnterValue" HeaderText="录入" />
      <asp:CheckBoxField DataField="ComputSpace" HeaderText="按面积" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
