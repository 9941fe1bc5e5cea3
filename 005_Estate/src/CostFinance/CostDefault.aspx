<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CostDefault.aspx.cs" Inherits="Estate.CostFinance.CostDefault" %>
<%@ Register Src="~/UserCtrls/HouseSelect.ascx" TagName="HouseSelect" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>收费主页</title></head>
<body>
<form id="form1" runat="server">
<h3>收费主页</h3>
<p>选择楼号后：
  <asp:LinkButton ID="cmdCreat" runat="server" OnClick="cmdCreat_Click">创建收费单</asp:LinkButton>
  <asp:LinkButton ID="cmdYawn" runat="server" OnClick="cmdYawn_Click">欠费详单</asp:LinkButton>
  <asp:LinkButton ID="cmdPayed" runat="server" OnClick="cmdPayed_Click">交款明细</asp:LinkButton>
  <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click">收款账簿</asp:LinkButton></p>
<uc1:HouseSelect ID="HouseSelect1" runat="server" />
</form>
</body>
</html>
