<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DownReport.aspx.cs" Inherits="Estate.Master.DownReport" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Excel报表</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblMessage" runat="server" />
<asp:HyperLink ID="HyperDownReport" runat="server" Target="_blank">下载报表</asp:HyperLink>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="ExportID" AllowPaging="true" PageSize="31" EmptyDataText="没有导出的报表"
  OnSelectedIndexChanging="gvDataList_SelectedIndexChanging" OnRowDeleting="gvDataList_RowDeleting" OnPageIndexChanging="gvDataList_PageIndexChanging">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="ExportID" HeaderText="编号" />
    <asp:BoundField DataField="ExPortDate" HeaderText="导出时间" />
    <asp:TemplateField HeaderText="文件">
      <ItemTemplate><asp:HyperLink runat="server" Target="_blank" NavigateUrl='<%# Eval("ExportFile") %>' Text='<%# Eval("FileName") %>' />
        <asp:Label ID="lblFilePath" runat="server" Text='<%# Eval("ExportFile") %>' /></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="EmpName" HeaderText="操作员" />
    <asp:BoundField DataField="Department" HeaderText="部门" />
    <asp:CommandField ShowDeleteButton="true" DeleteText="删除" />
  </Columns>
</asp:GridView>
<asp:FileUpload ID="FileUploadTools" runat="server" />
<asp:LinkButton ID="cmdUpload" runat="server" OnClick="cmdUpload_Click">上传</asp:LinkButton>
</form>
</body>
</html>
