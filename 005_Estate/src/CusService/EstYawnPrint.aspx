<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstYawnPrint.aspx.cs" Inherits="Estate.CusService.EstYawnPrint" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>催款通知单</title></head>
<body>
<form id="form1" runat="server">
<h3>催款通知单 <a href="javascript:window.print();">打印</a></h3>
<rsweb:ReportViewer ID="repViewer" runat="server" />
</form>
</body>
</html>
