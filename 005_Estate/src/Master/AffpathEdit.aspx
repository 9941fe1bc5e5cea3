<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AffpathEdit.aspx.cs" Inherits="Estate.Master.AffpathEdit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>设计审批流程</title></head>
<body>
<form id="form1" runat="server">
<h4>审批流程</h4>
<table>
  <tr><td>流程名称</td><td><asp:TextBox ID="txtItemName" runat="server" AutoPostBack="true" OnTextChanged="txtItemName_TextChanged" /></td></tr>
  <tr><td>流程说明</td><td><asp:TextBox ID="txtDescribe" runat="server" /></td></tr>
  <tr><td>有效天数</td><td><asp:TextBox ID="txtEnableday" runat="server" /></td></tr>
  <tr><td>需要执行</td><td><asp:CheckBox ID="checkAction" runat="server" Text="审批后由办理人执行" /></td></tr>
</table>
<asp:HiddenField ID="txtPathID" runat="server" />
<asp:LinkButton ID="linkNew" runat="server" OnClick="linkNew_Click">新建流程</asp:LinkButton>
<asp:LinkButton ID="linkDel" runat="server" OnClick="linkDel_Click">删除流程</asp:LinkButton>
<asp:LinkButton ID="linkSave" runat="server" OnClick="linkSave_Click">保存流程</asp:LinkButton>
<asp:LinkButton ID="linkUpdate" runat="server" OnClick="linkUpdate_Click">更新流程</asp:LinkButton>
<asp:GridView ID="gvSearchList" runat="server" AutoGenerateColumns="false" DataKeyNames="PathID" EmptyDataText="没有流程"
  OnSelectedIndexChanged="gvSearchList_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="PathID" HeaderText="编号" />
    <asp:BoundField DataField="ItemName" HeaderText="流程名称" />
    <asp:BoundField DataField="Describe" HeaderText="流程说明" />
    <asp:BoundField DataField="Enableday" HeaderText="有效天数" />
    <asp:BoundField DataField="Action" HeaderText="需要执行" />
  </Columns>
</asp:GridView>
<h4>审批步骤</h4>
<table>
  <tr><td>审批级数</td><td><asp:TextBox ID="txtPvOrder" runat="server" /></td></tr>
  <tr><td>审批人员</td><td><input type="text" id="txtPvName" runat="server" />
    <asp:ImageButton ImageUrl="~/Images/Buttons/select.gif" ID="cmdGetName" runat="server" AlternateText="选择人员" /></td></tr>
  <tr><td>审批动作</td><td><asp:DropDownList ID="cboPvAction" runat="server">
    <asp:ListItem Value=""></asp:ListItem>
    <asp:ListItem>审核</asp:ListItem>
    <asp:ListItem>审批</asp:ListItem>
    <asp:ListItem>执行</asp:ListItem>
  </asp:DropDownList></td></tr>
</table>
<asp:LinkButton ID="cmdNew" runat="server" OnClick="cmdNew_Click">新建步骤</asp:LinkButton>
<asp:LinkButton ID="cmdDel" runat="server" OnClick="cmdDel_Click">删除步骤</asp:LinkButton>
<asp:LinkButton ID="cmdSave" runat="server" OnClick="cmdSave_Click">保存步骤</asp:LinkButton>
<asp:LinkButton ID="cmdUpdate" runat="server" OnClick="cmdUpdate_Click">更新步骤</asp:LinkButton>
<asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="PathSubID" EmptyDataText="没有审批步骤"
  OnSelectedIndexChanged="gvDataList_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
    <asp:BoundField DataField="PathSubID" HeaderText="编号" />
    <asp:BoundField DataField="PathID" HeaderText="流程" />
    <asp:BoundField DataField="PvOrder" HeaderText="审批级数" />
    <asp:BoundField DataField="PvName" HeaderText="审批人员" />
    <asp:BoundField DataField="PvAction" HeaderText="审批动作" />
  </Columns>
</asp:GridView>
</form>
</body>
</html>
