<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstCostPayPrint.aspx.cs" Inherits="Estate.CostFinance.EstCostPayPrint" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收款收据</title></head>
<body>
<form id="form1" runat="server">
<h3>收款收据 <a href="javascript:window.print();">打印</a></h3>
<rsweb:ReportViewer ID="repViewer" runat="server" />
</form>
</body>
</html>
