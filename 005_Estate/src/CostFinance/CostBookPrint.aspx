<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostBookPrint.aspx.cs" Inherits="Estate.CostFinance.CostBookPrint" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收款账簿打印</title></head>
<body>
<form id="form1" runat="server">
<h3>收款账簿打印 <a href="javascript:window.print();">打印</a></h3>
<rsweb:ReportViewer ID="repViewer" runat="server" />
</form>
</body>
</html>
