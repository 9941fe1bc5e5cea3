<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ImportCustomer.aspx.cs" Inherits="Estate.BasicSetup.ImportCustomer" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>导入住户</title></head>
<body>
<form id="form1" runat="server">
<h3>导入住户</h3>
<p>1. 选择Excel(.xls)文件：<asp:FileUpload ID="fuExcelFile" runat="server" />
  <asp:LinkButton ID="cmdUpload" runat="server" OnClick="cmdUpload_Click">上传</asp:LinkButton>
  <asp:Label ID="txtExcelName" runat="server" /></p>
<p>2. <asp:LinkButton ID="cmdImport" runat="server" OnClick="cmdImport_Click">导入数据</asp:LinkButton></p>
<asp:Panel ID="PanelDisplay" runat="server"><asp:Label ID="txtSummary" runat="server" /></asp:Panel>
<p>3. <asp:LinkButton ID="cmdOpenPage" runat="server" OnClick="cmdOpenPage_Click">查看导入结果</asp:LinkButton></p>
</form>
</body>
</html>
