<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HouseSelect.aspx.cs" Inherits="Estate.Dialogs.HouseSelect" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>选择楼号</title>
    <script type="text/javascript" src="../Scripts/Dialogs.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged"></asp:DropDownList>
            幢号：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHousing_TextChanged"></asp:TextBox>
            户号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHouseNo_TextChanged"></asp:TextBox>
            <asp:LinkButton ID="cmdSelected" runat="server" OnClientClick="return DialogReturn('txtGetName');">确定</asp:LinkButton>
            <asp:LinkButton ID="cmdClose" runat="server" OnClientClick="return DialogClose();">关闭</asp:LinkButton>
        </div>
        <asp:GridView ID="gvDataList" runat="server" DataKeyNames="楼号" AutoGenerateColumns="false" AllowPaging="true" PageSize="15"
            OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
            <Columns>
                <asp:CommandField ShowSelectButton="true" SelectText="选择" />
                <asp:BoundField DataField="楼号" HeaderText="楼号" />
                <asp:BoundField DataField="幢号" HeaderText="幢号" />
                <asp:BoundField DataField="客户姓名" HeaderText="客户姓名" />
                <asp:BoundField DataField="单元" HeaderText="单元" />
                <asp:BoundField DataField="层号" HeaderText="层号" />
                <asp:BoundField DataField="户号" HeaderText="户号" />
                <asp:BoundField DataField="面积" HeaderText="面积" />
            </Columns>
            <SelectedRowStyle BackColor="#C8D8F0" Font-Bold="true" />
        </asp:GridView>
        <asp:HiddenField ID="txtGetName" runat="server" />
    </form>
</body>
</html>
