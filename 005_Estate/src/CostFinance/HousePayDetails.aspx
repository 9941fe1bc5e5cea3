<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HousePayDetails.aspx.cs" Inherits="Estate.CostFinance.HousePayDetails" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>客户交款明细</title></head>
<body>
<form id="form1" runat="server">
<h3>客户交款明细 <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
  <asp:LinkButton ID="cmdReturn" runat="server" OnClick="cmdReturn_Click">返回</asp:LinkButton></h3>
<p>楼号：<asp:Label ID="txtHouse" runat="server" />　客户姓名：<asp:Label ID="txtCusName" runat="server" />
  　累计交款：<asp:Label ID="txtSumPay" runat="server" /></p>
<p>往期交款：<asp:Label ID="txtUpPay" runat="server" /></p>
<asp:GridView ID="gvDataListUp" runat="server" AutoGenerateColumns="true" EmptyDataText="没有往期交款" />
<p>本期交款：<asp:Label ID="txtCurPay" runat="server" /></p>
<asp:GridView ID="gvDataListCur" runat="server" AutoGenerateColumns="true" EmptyDataText="没有本期交款" />
</form>
</body>
</html>
