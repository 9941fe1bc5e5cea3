<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelectDate.aspx.cs" Inherits="Estate.Dialogs.SelectDate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>选择日期</title>
    <script type="text/javascript" src="../Scripts/Dialogs.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Calendar ID="Calendar1" runat="server" OnSelectionChanged="Calendar1_SelectionChanged"></asp:Calendar>
        <asp:HiddenField ID="txtGetvalue" runat="server" />
        <div>
            <asp:LinkButton ID="cmdSelected" runat="server" OnClientClick="return DialogReturn('txtGetvalue');">确定</asp:LinkButton>
            <asp:LinkButton ID="cmdClose" runat="server" OnClientClick="return DialogClose();">关闭</asp:LinkButton>
        </div>
    </form>
</body>
</html>
