<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Affaction.aspx.cs" Inherits="Estate.Master.Affaction" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>事务执行</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click">待执行事务</asp:LinkButton>
<asp:LinkButton ID="cmdQuery" runat="server" OnClick="cmdQuery_Click">事务管理器</asp:LinkButton>
<table>
  <tr><td>编号</td><td><asp:Label ID="txtAffID" runat="server" /></td><td>流程</td><td><asp:Label ID="txtPathName" runat="server" /></td></tr>
  <tr><td>提交日期</td><td><asp:Label ID="txtSubmitDate" runat="server" /></td><td>提交人</td><td><asp:Label ID="txtSubmitMen" runat="server" /></td></tr>
  <tr><td>事务内容</td><td colspan="3"><asp:Label ID="txtAffairs" runat="server" /></td></tr>
  <tr><td><asp:Label ID="lblMainKey" runat="server" Text="工作主线" /></td><td><asp:Label ID="txtMainKey" runat="server" /></td>
    <td><asp:Label ID="lblDirectID" runat="server" Text="办理人" /></td><td><asp:Label ID="txtDirectID" runat="server" /></td></tr>
  <tr><td>状态</td><td colspan="3"><asp:Label ID="txtStatus" runat="server" /></td></tr>
</table>
<asp:GridView ID="gvSubDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有审批步骤">
  <Columns>
    <asp:BoundField DataField="PvOrder" HeaderText="审批级数" />
    <asp:BoundField DataField="PvName" HeaderText="审批人" />
    <asp:BoundField DataField="PvTime" HeaderText="审批时间" />
    <asp:BoundField DataField="ProveName" HeaderText="批复" />
    <asp:BoundField DataField="Nots" HeaderText="批复意见" />
  </Columns>
</asp:GridView>
<asp:LinkButton ID="cmdSubmit" runat="server" OnClick="cmdSubmit_Click">执行完毕</asp:LinkButton>
<asp:LinkButton ID="cmdCancel" runat="server" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</form>
</body>
</html>
