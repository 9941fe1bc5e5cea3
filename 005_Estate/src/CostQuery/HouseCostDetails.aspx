<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HouseCostDetails.aspx.cs" Inherits="Estate.CostQuery.HouseCostDetails" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>楼号费用明细</title></head>
<body>
<form id="form1" runat="server">
<h3>楼号：<asp:Label ID="txtHouse" runat="server" />
  会计期：<asp:Label ID="txtStartDate" runat="server" /> 至 <asp:Label ID="txtEndDate" runat="server" /></h3>
<p>应交费用：合计应交 <asp:Label ID="txtSumMoneyAble" runat="server" />，合计欠费 <asp:Label ID="txtSumMoneyQf" runat="server" /></p>
<asp:GridView ID="gvDataListAble" runat="server" AutoGenerateColumns="true" />
<p>实际交费：合计 <asp:Label ID="txtSumMoneyCost" runat="server" /></p>
<asp:GridView ID="gvDataListCost" runat="server" AutoGenerateColumns="true" />
</form>
</body>
</html>
