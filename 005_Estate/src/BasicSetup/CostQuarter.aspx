<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostQuarter.aspx.cs" Inherits="Estate.BasicSetup.CostQuarter" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>季报统计类别</title></head>
<body>
<form id="form1" runat="server">
<h3>季报统计类别</h3>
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
    <asp:TemplateField HeaderText="编号" SortExpression="QuarterID">
      <ItemTemplate><asp:Label ID="lblQuarter" runat="server" Text='<%# Eval("QuarterID") %>' /></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtQuarter" runat="server" ReadOnly="true" Text='<%# Eval("QuarterID") %>' /></EditItemTemplate>
    </asp:TemplateField>
    <asp:TemplateField HeaderText="名称" SortExpression="QuarterName">
      <ItemTemplate><%# Eval("QuarterName") %></ItemTemplate>
      <EditItemTemplate><asp:TextBox ID="txtAddName" runat="server" Text='<%# Eval("QuarterName") %>' /></EditItemTemplate>
    </asp:TemplateField>
  </Columns>
</asp:GridView>
<asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新增</asp:LinkButton>
</form>
</body>
</html>
