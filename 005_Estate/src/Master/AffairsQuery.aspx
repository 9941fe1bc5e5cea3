<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AffairsQuery.aspx.cs" Inherits="Estate.Master.AffairsQuery" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>事务管理器</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新增事务</asp:LinkButton>
<h4>我提交的事务</h4>
<asp:RadioButtonList ID="rdlStatus" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdlStatus_SelectedIndexChanged">
  <asp:ListItem Value="0">全部</asp:ListItem>
  <asp:ListItem Value="1">保存</asp:ListItem>
  <asp:ListItem Value="2">进行中，有核准</asp:ListItem>
  <asp:ListItem Value="3">准备中</asp:ListItem>
</asp:RadioButtonList>
<asp:GridView ID="gvDataSubmit" runat="server" AutoGenerateColumns="false" DataKeyNames="AffID" EmptyDataText="没有事务"
  OnSelectedIndexChanged="gvDataSubmit_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="AffID" HeaderText="编号" />
    <asp:BoundField DataField="提交日期" HeaderText="提交日期" DataFormatString="{0:d}" />
    <asp:BoundField DataField="流程" HeaderText="流程" />
    <asp:BoundField DataField="事务" HeaderText="事务" />
    <asp:BoundField DataField="提交人" HeaderText="提交人" />
    <asp:BoundField DataField="状态" HeaderText="状态" />
  </Columns>
</asp:GridView>
<h4>等待我批复的事务</h4>
<asp:GridView ID="gvDataProve" runat="server" AutoGenerateColumns="false" DataKeyNames="AffsubID" EmptyDataText="没有事务"
  OnSelectedIndexChanged="gvDataProve_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="批复" />
    <asp:BoundField DataField="AffID" HeaderText="编号" />
    <asp:BoundField DataField="流程" HeaderText="流程" />
    <asp:BoundField DataField="提交日期" HeaderText="提交日期" DataFormatString="{0:d}" />
    <asp:BoundField DataField="提交人" HeaderText="提交人" />
    <asp:BoundField DataField="状态" HeaderText="状态" />
    <asp:BoundField DataField="PvName" HeaderText="审批人" />
  </Columns>
</asp:GridView>
<asp:Panel ID="Panel1" runat="server">
  <h4>等待我执行的事务</h4>
  <asp:GridView ID="gvDataAction" runat="server" AutoGenerateColumns="false"
    OnSelectedIndexChanging="gvDataAction_SelectedIndexChanging" OnSelectedIndexChanged="gvDataAction_SelectedIndexChanged">
    <Columns>
      <asp:CommandField ShowSelectButton="true" SelectText="执行" />
      <asp:TemplateField HeaderText="编号">
        <ItemTemplate><asp:Label ID="lblAffID" runat="server" Text='<%# Eval("AffID") %>' /></ItemTemplate>
      </asp:TemplateField>
      <asp:BoundField DataField="流程" HeaderText="流程" />
      <asp:BoundField DataField="提交日期" HeaderText="提交日期" DataFormatString="{0:d}" />
      <asp:BoundField DataField="提交人" HeaderText="提交人" />
      <asp:BoundField DataField="状态" HeaderText="状态" />
      <asp:BoundField DataField="PvName" HeaderText="审批人" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
