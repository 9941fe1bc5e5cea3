<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PayableBookPrint.aspx.cs" Inherits="Estate.CostFinance.PayableBookPrint" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>应交费用明细账打印</title></head>
<body>
<form id="form1" runat="server">
<h3>应交费用明细账打印 <a href="javascript:window.print();">打印</a></h3>
<rsweb:ReportViewer ID="repViewer" runat="server" />
</form>
</body>
</html>
