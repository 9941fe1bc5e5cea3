<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FileSend.aspx.cs" Inherits="Estate.Master.FileSend" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>文件上传</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblMessage" runat="server" />
<asp:Panel ID="PanelSend" runat="server">
  <asp:LinkButton ID="LinkSend" runat="server" CausesValidation="false" OnClick="LinkSend_Click">发送文件</asp:LinkButton>
  <asp:LinkButton ID="LinkIncept" runat="server" CausesValidation="false" OnClick="LinkIncept_Click">已发文件</asp:LinkButton>
  <asp:LinkButton ID="LinkDelect" runat="server" CausesValidation="false" OnClick="LinkDelect_Click">接收文件</asp:LinkButton>
  <table>
    <tr><td>接收人</td><td><asp:DropDownList ID="ddlEmpName" runat="server" /></td></tr>
    <tr><td>标题</td><td><asp:TextBox ID="txtTitle" runat="server" /><asp:RequiredFieldValidator ID="rfvTitle" runat="server" ControlToValidate="txtTitle" ValidationGroup="Send" ErrorMessage="请输入标题" /></td></tr>
    <tr><td>内容</td><td><asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" /><asp:RequiredFieldValidator ID="rfvContent" runat="server" ControlToValidate="txtContent" ValidationGroup="Send" ErrorMessage="请输入内容" /></td></tr>
    <tr><td>文件</td><td><asp:FileUpload ID="fuOafile" runat="server" /></td></tr>
  </table>
  <asp:Button ID="btnSend" runat="server" Text="发送" ValidationGroup="Send" OnClick="btnSend_Click" />
  <asp:Button ID="btnReset" runat="server" Text="重填" CausesValidation="false" OnClick="btnReset_Click" />
</asp:Panel>
<asp:Panel ID="PanelList" runat="server">
  <asp:LinkButton ID="cmdToAdd" runat="server" OnClick="cmdToAdd_Click">发送文件</asp:LinkButton>
  <asp:DropDownList ID="DropDownListSend" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListSend_SelectedIndexChanged">
    <asp:ListItem>全部</asp:ListItem>
    <asp:ListItem>未接收</asp:ListItem>
    <asp:ListItem>已接收</asp:ListItem>
  </asp:DropDownList>
  <asp:GridView ID="gvFile" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" EmptyDataText="没有发送的文件"
    OnRowDeleting="gvFile_RowDeleting" OnPageIndexChanging="gvFile_PageIndexChanging">
    <Columns>
      <asp:BoundField DataField="FileID" HeaderText="编号" />
      <asp:BoundField DataField="FileSender" HeaderText="发送人" />
      <asp:BoundField DataField="FileAccepter" HeaderText="接收人" />
      <asp:BoundField DataField="FileTitle" HeaderText="标题" />
      <asp:BoundField DataField="FileTime" HeaderText="发送日期" DataFormatString="{0:d}" />
      <asp:BoundField DataField="FileContent" HeaderText="内容" />
      <asp:HyperLinkField DataNavigateUrlFields="Path" DataTextField="FileName" HeaderText="文件" />
      <asp:BoundField DataField="Examine" HeaderText="状态" />
      <asp:BoundField DataField="Department" HeaderText="部门" />
      <asp:CommandField ShowDeleteButton="true" DeleteText="删除" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
