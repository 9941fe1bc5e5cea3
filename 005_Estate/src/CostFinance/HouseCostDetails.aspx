<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HouseCostDetails.aspx.cs" Inherits="Estate.CostFinance.HouseCostDetails" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>客户应交费用详单</title></head>
<body>
<form id="form1" runat="server">
<h3>客户应交费用详单 <asp:LinkButton ID="cmdExcel" runat="server" OnClick="cmdExcel_Click">导出Excel</asp:LinkButton>
</h3>
<p>楼号：<asp:Label ID="txtHouse" runat="server" />　客户姓名：<asp:Label ID="txtCusName" runat="server" />
  　累计应交：<asp:Label ID="txtSumAble" runat="server" />　累计欠费：<asp:Label ID="txtSumYawn" runat="server" /></p>
<p>往期应交：<asp:Label ID="txtUpAble" runat="server" />　往期欠费：<asp:Label ID="txtUpYawn" runat="server" /></p>
<asp:GridView ID="gvDataListUp" runat="server" AutoGenerateColumns="true" EmptyDataText="没有往期欠费" />
<p>本期应交：<asp:Label ID="txtCurAble" runat="server" />　本期欠费：<asp:Label ID="txtCurYawn" runat="server" /></p>
<asp:GridView ID="gvDataListCur" runat="server" AutoGenerateColumns="true" EmptyDataText="没有本期应交" />
</form>
</body>
</html>
