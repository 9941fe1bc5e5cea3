<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AffSubmitSearch.aspx.cs" Inherits="Estate.Master.AffSubmitSearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>我提交的事务</title><script type="text/javascript" src="../Scripts/Dialogs.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:LinkButton ID="LinkCmdNew" runat="server" OnClick="LinkCmdNew_Click">新增事务</asp:LinkButton>
状态：<asp:DropDownList ID="cboStatus" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboStatus_SelectedIndexChanged" />
流程：<asp:TextBox ID="txtItemName" runat="server" AutoPostBack="true" OnTextChanged="txtItemName_TextChanged" />
内容：<asp:TextBox ID="txtAffcontent" runat="server" AutoPostBack="true" OnTextChanged="txtAffcontent_TextChanged" />
日期从：<asp:TextBox ID="txtDateA" runat="server" AutoPostBack="true" OnTextChanged="txtDateA_TextChanged" />
<asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDateA" runat="server" AlternateText="选择日期" OnClick="cmdDateA_Click" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtDateA','cmdDateA');" />
到：<asp:TextBox ID="txtDateB" runat="server" AutoPostBack="true" OnTextChanged="txtDateB_TextChanged" />
<asp:ImageButton ImageUrl="~/Images/Buttons/date.gif" ID="cmdDateB" runat="server" AlternateText="选择日期" OnClick="cmdDateB_Click" OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx','txtDateB','cmdDateB');" />
<asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" OnClick="cmdAll_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
  <ContentTemplate>
  <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" DataKeyNames="AffID" EmptyDataText="没有事务"
    OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
    <Columns>
      <asp:CommandField ShowSelectButton="true" SelectText="选择" />
      <asp:BoundField DataField="AffID" HeaderText="编号" />
      <asp:BoundField DataField="AffDate" HeaderText="提交日期" DataFormatString="{0:d}" />
      <asp:BoundField DataField="SubmitItem" HeaderText="流程" />
      <asp:BoundField DataField="AffDesCribe" HeaderText="流程说明" />
      <asp:BoundField DataField="Affcontent" HeaderText="事务内容" />
      <asp:BoundField DataField="Status" HeaderText="状态" />
      <asp:BoundField DataField="EmpName" HeaderText="提交人" />
    </Columns>
  </asp:GridView>
  </ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>
