<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="HouseSelect.ascx.cs" Inherits="Estate.UserCtrls.HouseSelect" %>
<div>
    小区：<asp:DropDownList ID="cboArea" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboArea_SelectedIndexChanged"></asp:DropDownList>
    幢号：<asp:TextBox ID="txtHousing" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHousing_TextChanged"></asp:TextBox>
    户号：<asp:TextBox ID="txtHomeNum" runat="server" Width="60px" AutoPostBack="true" OnTextChanged="txtHouseNo_TextChanged"></asp:TextBox>
    <asp:GridView ID="gvDataList" runat="server" DataKeyNames="楼号" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
        OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="选择" />
            <asp:BoundField DataField="楼号" HeaderText="楼号" />
            <asp:BoundField DataField="客户姓名" HeaderText="客户姓名" />
            <asp:BoundField DataField="面积" HeaderText="面积" />
        </Columns>
        <SelectedRowStyle BackColor="#C8D8F0" Font-Bold="true" />
    </asp:GridView>
</div>
