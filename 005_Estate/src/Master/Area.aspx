<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Area.aspx.cs" Inherits="Estate.Master.Area" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>编辑小区</title></head>
<body>
<form id="form1" runat="server">
<asp:Panel ID="Panel1" runat="server">
  <asp:LinkButton ID="cmdSelect" runat="server" CausesValidation="false" OnClick="cmdSelect_Click">小区列表</asp:LinkButton>
  <asp:LinkButton ID="cmdAdd" runat="server" CausesValidation="false" OnClick="cmdAdd_Click">新增小区</asp:LinkButton>
  <asp:LinkButton ID="cmdAddHousing" runat="server" CausesValidation="false" OnClick="cmdAddHousing_Click">编辑楼盘</asp:LinkButton>
  <table>
    <tr><td>小区编号</td><td><asp:TextBox ID="txtArea" runat="server" /><asp:RequiredFieldValidator ID="rfvArea" runat="server" ControlToValidate="txtArea" ValidationGroup="Area" ErrorMessage="请输入小区编号" /></td></tr>
    <tr><td>小区名称</td><td><asp:TextBox ID="txtAreaName" runat="server" /><asp:RequiredFieldValidator ID="rfvAreaName" runat="server" ControlToValidate="txtAreaName" ValidationGroup="Area" ErrorMessage="请输入小区名称" /></td></tr>
    <tr><td>物业公司</td><td><asp:TextBox ID="txtCompany" runat="server" /></td></tr>
    <tr><td>联系人</td><td><asp:TextBox ID="txtContactName" runat="server" /></td></tr>
    <tr><td>手机</td><td><asp:TextBox ID="txtPhone" runat="server" /></td></tr>
    <tr><td>电话</td><td><asp:TextBox ID="txtTel" runat="server" /></td></tr>
    <tr><td>传真</td><td><asp:TextBox ID="txtFax" runat="server" /></td></tr>
    <tr><td>备注</td><td><asp:TextBox ID="txtRemarks" runat="server" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
  <asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Area" OnClick="cmdSave_Click">保存</asp:LinkButton>
  <asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Area" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
  <asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
  <asp:LinkButton ID="cmdHousing" runat="server" CausesValidation="false" OnClick="cmdHousing_Click">编辑楼盘</asp:LinkButton>
  小区名称：<asp:TextBox ID="txtQurAreaName" runat="server" AutoPostBack="true" OnTextChanged="txtQurAreaName_TextChanged" />
  <asp:ImageButton ID="cmdReSearch" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdReSearch_Click" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/new.gif" ID="cmdAddNew" runat="server" AlternateText="新增" CausesValidation="false" OnClick="cmdAddNew_Click" />
  <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有小区"
    OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
    <Columns>
      <asp:CommandField ShowSelectButton="true" SelectText="选择" />
      <asp:BoundField DataField="Area" HeaderText="小区编号" />
      <asp:BoundField DataField="AreaName" HeaderText="小区名称" />
      <asp:BoundField DataField="Company" HeaderText="物业公司" />
      <asp:BoundField DataField="ContactName" HeaderText="联系人" />
      <asp:BoundField DataField="Phone" HeaderText="手机" />
      <asp:BoundField DataField="Tel" HeaderText="电话" />
      <asp:BoundField DataField="Fax" HeaderText="传真" />
      <asp:BoundField DataField="Remarks" HeaderText="备注" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
