<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstYawns.aspx.cs" Inherits="Estate.CusService.EstYawns" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>催款通知单</title></head>
<body>
<form id="form1" runat="server">
<h3>催款通知单 <asp:LinkButton ID="cmdPrint" runat="server" OnClick="cmdPrint_Click">打印</asp:LinkButton>
  <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click">返回查询</asp:LinkButton></h3>
<asp:HiddenField ID="txtYawID" runat="server" />
<p>楼号：<asp:Label ID="txtHouse" runat="server" /> 客户：<asp:Label ID="txtCusName" runat="server" /> 生成日期：<asp:Label ID="txtDate" runat="server" /></p>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="true" />
<p>本次应交：<asp:Label ID="txtAbleMoney" runat="server" /> 本次交款：<asp:Label ID="txtPayMoney" runat="server" /> 欠交金额：<asp:Label ID="txtYawMoney" runat="server" /></p>
</form>
</body>
</html>
