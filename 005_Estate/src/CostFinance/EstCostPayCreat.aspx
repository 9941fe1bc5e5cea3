<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstCostPayCreat.aspx.cs" Inherits="Estate.CostFinance.EstCostPayCreat" %>
<%@ Register Src="~/UserCtrls/HouseSelect.ascx" TagName="HouseSelect" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head><title>新建收费单</title></head>
<body>
<form id="form1" runat="server">
<h3>新建收费单
  <asp:LinkButton ID="cmdCreat" runat="server" OnClick="cmdCreat_Click">创建收费单</asp:LinkButton>
  <asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click">收款单查询</asp:LinkButton></h3>
<asp:Label ID="txtMessage" runat="server" Text="选择一个楼号，再创建收费单。" />
<%-- 楼号由 HouseSelect 用户控件选择（写入 PubProperty.strHouse）；下面设计器中的旧选择控件代码未绑定，隐藏 --%>
<uc1:HouseSelect ID="HouseSelect1" runat="server" />
<asp:DropDownList ID="cboArea" runat="server" Visible="false" />
<asp:TextBox ID="txtHousing" runat="server" Visible="false" />
<asp:TextBox ID="txtHomeNum" runat="server" Visible="false" />
<asp:GridView ID="gvDataList" runat="server" Visible="false" />
<asp:GridView ID="GridView1" runat="server" Visible="false" />
</form>
</body>
</html>
