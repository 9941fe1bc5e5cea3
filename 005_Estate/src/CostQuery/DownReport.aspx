<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DownReport.aspx.cs" Inherits="Estate.CostQuery.DownReport" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>报表下载</title></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblMessage" runat="server" />
  <asp:HyperLink ID="HyperDownReport" runat="server" Text="下载报表" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="ExportID" AllowPaging="true"
  OnSelectedIndexChanging="gvDataList_SelectedIndexChanging" OnRowDeleting="gvDataList_RowDeleting"
  OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" ShowDeleteButton="true" />
    <asp:BoundField DataField="ExPortDate" HeaderText="导出日期" />
    <asp:BoundField DataField="FileName" HeaderText="报表名称" />
    <asp:TemplateField HeaderText="文件">
      <ItemTemplate><asp:Label ID="lblFilePath" runat="server" Text='<%# Eval("ExportFile") %>' /> <a href='<%# ResolveUrl(Eval("ExportFile").ToString()) %>'>下载</a></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="EmpName" HeaderText="导出人" />
    <asp:BoundField DataField="Department" HeaderText="部门" />
  </Columns>
</asp:GridView>
<p>上传文件：<asp:FileUpload ID="FileUploadTools" runat="server" />
  <asp:LinkButton ID="cmdUpload" runat="server" OnClick="cmdUpload_Click">上传</asp:LinkButton></p>
</form>
</body>
</html>
