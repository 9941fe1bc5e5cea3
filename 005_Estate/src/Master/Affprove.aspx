<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Affprove.aspx.cs" Inherits="Estate.Master.Affprove" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>事务批复</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdSelect" runat="server" OnClick="cmdSelect_Click">待批复事务</asp:LinkButton>
<asp:LinkButton ID="cmdQuery" runat="server" OnClick="cmdQuery_Click">事务管理器</asp:LinkButton>
<table>
  <tr><td>编号</td><td><asp:Label ID="txtAffID" runat="server" /></td><td>流程</td><td><asp:Label ID="txtPathName" runat="server" /></td></tr>
  <tr><td>提交日期</td><td><asp:Label ID="txtSubmitDate" runat="server" /></td><td>提交人</td><td><asp:Label ID="txtSubmitMen" runat="server" /></td></tr>
  <tr><td>事务内容</td><td colspan="3"><asp:Label ID="txtAffairs" runat="server" /></td></tr>
  <tr><td><asp:Label ID="lblMainKey" runat="server" Text="工作主线" /></td><td><asp:Label ID="txtMainKey" runat="server" /></td>
    <td><asp:Label ID="lblDirectID" runat="server" Text="办理人" /></td><td><asp:Label ID="txtDirectID" runat="server" /></td></tr>
  <tr><td>状态</td><td colspan="3"><asp:Label ID="txtStatus" runat="server" /></td></tr>
</table>
<asp:GridView ID="gvSubDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="AffsubID" EmptyDataText="没有审批步骤"
  OnSelectedIndexChanged="gvSubDataList_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="PvOrder" HeaderText="审批级数" />
    <asp:BoundField DataField="PvName" HeaderText="审批人" />
    <asp:BoundField DataField="PvTime" HeaderText="审批时间" />
    <asp:BoundField DataField="ProveName" HeaderText="批复" />
    <asp:BoundField DataField="Nots" HeaderText="批复意见" />
  </Columns>
</asp:GridView>
<asp:HiddenField ID="txtAffsubID" runat="server" />
<table>
  <tr><td><asp:Label ID="Label2" runat="server" Text="批复" /></td><td><asp:DropDownList ID="cboProveID" runat="server" /></td></tr>
  <tr><td>批复意见</td><td><asp:TextBox ID="txtNots" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td></tr>
</table>
<asp:LinkButton ID="cmdModify" runat="server" OnClick="cmdModify_Click">确定</asp:LinkButton>
<asp:LinkButton ID="cmdCancel" runat="server" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</form>
</body>
</html>
