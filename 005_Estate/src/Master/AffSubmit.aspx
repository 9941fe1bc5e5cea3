<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AffSubmit.aspx.cs" Inherits="Estate.Master.AffSubmit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>事务提交</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="cmdAdd" runat="server" CausesValidation="false" OnClick="cmdAdd_Click">新增事务</asp:LinkButton>
<asp:LinkButton ID="cmdSelect" runat="server" CausesValidation="false" OnClick="cmdSelect_Click">我提交的事务</asp:LinkButton>
<asp:LinkButton ID="cmdQuery" runat="server" CausesValidation="false" OnClick="cmdQuery_Click">事务管理器</asp:LinkButton>
<table>
  <tr><td>审批流程</td><td><asp:DropDownList ID="cboPathID" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboPathID_SelectedIndexChanged" /><asp:RequiredFieldValidator ID="rfvPath" runat="server" ControlToValidate="cboPathID" ValidationGroup="Affairs" ErrorMessage="请选择审批流程" /></td></tr>
  <tr><td>提交日期</td><td><asp:TextBox ID="txtSubmitDate" runat="server" />
    <asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDate" runat="server" AlternateText="选择日期" CausesValidation="false" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtSubmitDate','');" />
    <asp:RequiredFieldValidator ID="rfvDate" runat="server" ControlToValidate="txtSubmitDate" ValidationGroup="Affairs" ErrorMessage="请输入提交日期" /></td></tr>
  <tr><td>事务内容</td><td><asp:TextBox ID="txtAffairs" runat="server" TextMode="MultiLine" Rows="4" Columns="50" /><asp:RequiredFieldValidator ID="rfvAffairs" runat="server" ControlToValidate="txtAffairs" ValidationGroup="Affairs" ErrorMessage="请输入事务内容" /></td></tr>
  <tr><td><asp:Label ID="lblMainKey" runat="server" Text="工作主线" /></td><td><asp:TextBox ID="txtMainKey" runat="server" /></td></tr>
  <tr><td><asp:Label ID="lblDirectID" runat="server" Text="办理人" /></td><td><asp:DropDownList ID="cboDirectID" runat="server" /></td></tr>
</table>
<asp:HiddenField ID="txtAffID" runat="server" />
<asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
<asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Affairs" OnClick="cmdSave_Click">提交</asp:LinkButton>
<asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Affairs" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
<asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
<asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
<asp:Panel ID="Panel1" runat="server">
  <asp:GridView ID="gvSubDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有审批步骤">
    <Columns>
      <asp:BoundField DataField="PvOrder" HeaderText="审批级数" />
      <asp:BoundField DataField="PvName" HeaderText="审批人" />
      <asp:BoundField DataField="PvTime" HeaderText="审批时间" />
      <asp:BoundField DataField="ProveName" HeaderText="批复" />
      <asp:BoundField DataField="Nots" HeaderText="批复意见" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
