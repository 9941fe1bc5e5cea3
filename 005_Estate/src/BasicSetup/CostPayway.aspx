<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostPayway.aspx.cs" Inherits="Estate.BasicSetup.CostPayway" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>付款方式</title></head>
<body>
<form id="form1" runat="server">
<h3>付款方式</h3>
<asp:LinkButton ID="LinkNew" runat="server" OnClick="LinkNew_Click">新增</asp:LinkButton>
<asp:Panel ID="PanelAdd" runat="server">
  付款方式：<asp:TextBox ID="txtAddName" runat="server" />
  <asp:LinkButton ID="LinkSubmit" runat="server" OnClick="LinkSubmit_Click">提交</asp:LinkButton>
  <asp:LinkButton ID="LinkCancel" runat="server" OnClick="LinkCancel_Click">取消</asp:LinkButton>
</asp:Panel>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false"
  OnRowDataBound="gvDataList_RowDataBound" OnPageIndexChanging="gvDataList_PageIndexChanging"
  OnRowEditing="gvDataList_RowEditing" OnRowCancelingEdit="gvDataList_RowCancelingEdit"
  OnRowUpdating="gvDataList_RowUpdating" OnRowDeleting="gvDataList_RowDeleting" OnSorting="gvDataList_Sorting">
  <Columns>
    <asp:CommandField ShowEditButton="true" ButtonType="Link" />
    <asp:CommandField ShowDeleteButton="true" ButtonType="Link" />
    <asp:TemplateField HeaderText="付款方式" SortExpression="Payway">
      <ItemTemplate><asp:Label ID="lblAddName" runat="server" Text='<%# Eval("Payway") %>' /></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtAddName" runat="server" Text='<%# Eval("Payway") %>' /></EditItemTemplate>
    </asp:TemplateField>
  </Columns>
</asp:GridView>
<asp:LinkButton ID="cmdAdd" runat="server" OnClick="cmdAdd_Click">新增</asp:LinkButton>
</form>
</body>
</html>
