<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomSelect.aspx.cs" Inherits="Estate.Dialogs.CustomSelect" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>选择客户</title>
    <script type="text/javascript" src="../Scripts/Dialogs.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            客户姓名：<asp:TextBox ID="txtInputName" runat="server" AutoPostBack="true" OnTextChanged="txtInputName_TextChanged"></asp:TextBox>
            <asp:LinkButton ID="cmdSelected" runat="server" OnClientClick="return DialogReturn('txtGetvalue');">确定</asp:LinkButton>
            <asp:LinkButton ID="cmdClose" runat="server" OnClientClick="return DialogClose();">关闭</asp:LinkButton>
        </div>
        <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="15"
            OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
            <Columns>
                <asp:CommandField ShowSelectButton="true" SelectText="选择" />
                <asp:BoundField DataField="CusID" HeaderText="编号" />
                <asp:BoundField DataField="SurName" HeaderText="姓名" />
                <asp:BoundField DataField="Sex" HeaderText="性别" />
                <asp:BoundField DataField="Company" HeaderText="单位" />
                <asp:BoundField DataField="Phone" HeaderText="手机" />
                <asp:BoundField DataField="Tel" HeaderText="电话" />
                <asp:BoundField DataField="Address" HeaderText="地址" />
            </Columns>
            <SelectedRowStyle BackColor="#C8D8F0" Font-Bold="true" />
        </asp:GridView>
        <asp:HiddenField ID="txtGetvalue" runat="server" />
    </form>
</body>
</html>
