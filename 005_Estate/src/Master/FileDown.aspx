<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FileDown.aspx.cs" Inherits="Estate.Master.FileDown" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>文件下载</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkSend" runat="server" OnClick="LinkSend_Click">发送文件</asp:LinkButton>
<asp:DropDownList ID="DropDownListSend" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListSend_SelectedIndexChanged">
  <asp:ListItem>全部</asp:ListItem>
  <asp:ListItem>未接收</asp:ListItem>
  <asp:ListItem>已接收</asp:ListItem>
</asp:DropDownList>
<asp:GridView ID="gvFile" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" EmptyDataText="没有收到文件"
  OnPageIndexChanging="gvFile_PageIndexChanging" OnSelectedIndexChanging="gvFile_SelectedIndexChanging" OnSelectedIndexChanged="gvFile_SelectedIndexChanged">
  <Columns>
    <asp:CommandField ShowSelectButton="true" SelectText="下载" />
    <asp:BoundField DataField="FileID" HeaderText="编号" />
    <asp:BoundField DataField="FileSender" HeaderText="发送人" />
    <asp:BoundField DataField="FileAccepter" HeaderText="接收人" />
    <asp:BoundField DataField="FileTitle" HeaderText="标题" />
    <asp:BoundField DataField="FileTime" HeaderText="发送日期" DataFormatString="{0:d}" />
    <asp:BoundField DataField="FileContent" HeaderText="内容" />
    <asp:TemplateField HeaderText="路径">
      <ItemTemplate><asp:Label ID="lblPath" runat="server" Text='<%# Eval("Path") %>' /></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="Examine" HeaderText="状态" />
    <asp:BoundField DataField="FileName" HeaderText="文件名" />
    <asp:BoundField DataField="Department" HeaderText="部门" />
  </Columns>
</asp:GridView>
</form>
</body>
</html>
