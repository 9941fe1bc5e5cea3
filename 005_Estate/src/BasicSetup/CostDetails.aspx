<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostDetails.aspx.cs" Inherits="Estate.BasicSetup.CostDetails" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>明细统计类别</title></head>
<body>
<form id="form1" runat="server">
<h3>明细统计类别</h3>
<asp:LinkButton ID="LinkNew" runat="server" OnClick="LinkNew_Click">新增</asp:LinkButton>
<asp:Panel ID="PanelAdd" runat="server">
  编号：<asp:TextBox ID="txtAddID" runat="server" />
  名称：<asp:TextBox ID="txtAddName" runat="server" />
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
    <asp:TemplateField HeaderText="编号" SortExpression="DetailsID">
      <ItemTemplate><asp:Label ID="lblDetails" runat="server" Text='<%# Eval("DetailsID") %>' /></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtDetails" runat="server" ReadOnly="true" Text='<%# Eval("DetailsID") %>' /></EditItemTemplate>
    </asp:TemplateField>
    <asp:TemplateField HeaderText="名称" SortExpression="DetailsName">
      <ItemTemplate><%# Eval("DetailsName") %></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtAddName" runat="server" Text='<%# Eval("DetailsName") %>' /></EditItemTemplate>
    </asp:TemplateField>
  </Columns>
</asp:GridView>
<asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新增</asp:LinkButton>
</form>
</body>
</html>
