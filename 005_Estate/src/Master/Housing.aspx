<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Housing.aspx.cs" Inherits="Estate.Master.Housing" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>编辑楼盘</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkNew" runat="server" CausesValidation="false" OnClick="LinkNew_Click">新增楼盘</asp:LinkButton>
小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged" />
楼号：<asp:TextBox ID="txtHomeNum" runat="server" />
<asp:RequiredFieldValidator ID="rfvHomeNum" runat="server" ControlToValidate="txtHomeNum" ValidationGroup="Housing" ErrorMessage="请输入楼号" />
<asp:LinkButton ID="LinkSubmit" runat="server" ValidationGroup="Housing" OnClick="LinkSubmit_Click">提交</asp:LinkButton>
<asp:LinkButton ID="LinkCancel" runat="server" CausesValidation="false" OnClick="LinkCancel_Click">取消</asp:LinkButton>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有楼盘"
  OnRowCancelingEdit="gvDataList_RowCancelingEdit" OnRowDataBound="gvDataList_RowDataBound"
  OnRowDeleting="gvDataList_RowDeleting" OnRowEditing="gvDataList_RowEditing"
  OnRowUpdating="gvDataList_RowUpdating" OnSorting="gvDataList_Sorting">
  <Columns>
    <asp:TemplateField HeaderText="楼盘" SortExpression="Housing">
      <ItemTemplate><asp:Label ID="lblHousing" runat="server" Text='<%# Eval("Housing") %>' /></ItemTemplate>
      <EditItemTemplate><asp:Label ID="lblHousing" runat="server" Text='<%# Eval("Housing") %>' /></EditItemTemplate>
    </asp:TemplateField>
    <asp:CommandField ShowDeleteButton="true" ButtonType="Link" DeleteText="删除" />
    <asp:BoundField DataField="Area" HeaderText="小区" SortExpression="Area" ReadOnly="true" />
    <asp:BoundField DataField="HomeNum" HeaderText="楼号" SortExpression="HomeNum" ReadOnly="true" />
    <asp:TemplateField HeaderText="层数" SortExpression="TierNum">
      <ItemTemplate><%# Eval("TierNum") %></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtTierNum" runat="server" Text='<%# Eval("TierNum") %>' /></EditItemTemplate>
    </asp:TemplateField>
    <asp:TemplateField HeaderText="每层户数" SortExpression="DoorNum">
      <ItemTemplate><%# Eval("DoorNum") %></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtDoorNum" runat="server" Text='<%# Eval("DoorNum") %>' /></EditItemTemplate>
    </asp:TemplateField>
    <asp:CommandField ShowEditButton="true" ButtonType="Link" EditText="编辑" UpdateText="更新" CancelText="取消" />
  </Columns>
</asp:GridView>
</form>
</body>
</html>
