<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SysEmpower.aspx.cs" Inherits="Estate.Master.SysEmpower" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>查看授权</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:LinkButton ID="cmdDisAuto" runat="server" CausesValidation="false" OnClick="cmdDisAuto_Click">自动获取授权</asp:LinkButton>
            <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">输入授权码</asp:LinkButton>
        </div>
        <asp:Panel ID="Panel1" runat="server">
            <p>按本公司的授权为每个用户角色生成授权码。</p>
            <asp:LinkButton ID="cmdSetEpc" runat="server" CausesValidation="false" OnClick="cmdSetEpc_Click">获取授权</asp:LinkButton>
            <asp:LinkButton ID="CmdCancelAuto" runat="server" CausesValidation="false" OnClick="CmdCancelAuto_Click">取消</asp:LinkButton>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server">
            <table>
                <tr>
                    <td>用户角色：</td>
                    <td><asp:DropDownList ID="cboUserRole" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboUserRole_SelectedIndexChanged"></asp:DropDownList>
                        <asp:RequiredFieldValidator ID="rfvRole" runat="server" ControlToValidate="cboUserRole" ValidationGroup="Save" ErrorMessage="请选择用户角色">*</asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td>授权序号：</td>
                    <td><asp:TextBox ID="txtEpcID" runat="server" ReadOnly="true"></asp:TextBox></td>
                </tr>
                <tr>
                    <td>授权码：</td>
                    <td><asp:TextBox ID="txtEmpowerID" runat="server" Width="260px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvEmpower" runat="server" ControlToValidate="txtEmpowerID" ValidationGroup="Save" ErrorMessage="请输入授权码">*</asp:RequiredFieldValidator></td>
                </tr>
            </table>
            <asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Save" OnClick="cmdSave_Click">保存</asp:LinkButton>
            <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
        </asp:Panel>
        <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="编号" HeaderText="编号" />
                <asp:BoundField DataField="角色" HeaderText="角色" />
                <asp:BoundField DataField="授权序号" HeaderText="授权序号" />
                <asp:BoundField DataField="授权码" HeaderText="授权码" />
                <asp:CheckBoxField DataField="在用" HeaderText="在用" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
