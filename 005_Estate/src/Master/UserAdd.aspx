<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserAdd.aspx.cs" Inherits="Estate.Master.UserAdd" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>分配计算机用户</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel1" runat="server">
            <div>
                <asp:LinkButton ID="cmdReturn" runat="server" CausesValidation="false" OnClick="cmdReturn_Click">用户列表</asp:LinkButton>
                <asp:LinkButton ID="LinkPwd" runat="server" CausesValidation="false" OnClick="LinkPwd_Click">重设密码</asp:LinkButton>
            </div>
            <table>
                <tr><td>用户名：</td><td><asp:TextBox ID="txtUserName" runat="server"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvUserName" runat="server" ControlToValidate="txtUserName" ValidationGroup="Save" ErrorMessage="请输入用户名">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvUserName3" runat="server" ControlToValidate="txtUserName" ValidationGroup="Update" ErrorMessage="请输入用户名">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>雇员：</td><td><asp:DropDownList ID="cboEmpID" runat="server"></asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvEmpID" runat="server" ControlToValidate="cboEmpID" ValidationGroup="Save" ErrorMessage="请选择雇员">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvEmpID0" runat="server" ControlToValidate="cboEmpID" ValidationGroup="Update" ErrorMessage="请选择雇员">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>用户类型：</td><td><asp:DropDownList ID="cboUserType" runat="server"></asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvUserType" runat="server" ControlToValidate="cboUserType" ValidationGroup="Save" ErrorMessage="请选择用户类型">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvUserType0" runat="server" ControlToValidate="cboUserType" ValidationGroup="Update" ErrorMessage="请选择用户类型">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>用户角色：</td><td><asp:DropDownList ID="cboUserRole" runat="server" AutoPostBack="true" CausesValidation="false" OnSelectedIndexChanged="cboUserRole_SelectedIndexChanged"></asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvUserRole" runat="server" ControlToValidate="cboUserRole" ValidationGroup="Save" ErrorMessage="请选择用户角色">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvUserRole0" runat="server" ControlToValidate="cboUserRole" ValidationGroup="Update" ErrorMessage="请选择用户角色">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>授权码：</td><td><asp:TextBox ID="txtEpcCode" runat="server" Width="260px"></asp:TextBox>
                    <asp:LinkButton ID="cmdShifang" runat="server" CausesValidation="false" OnClick="cmdShifang_Click">释放授权</asp:LinkButton>
                    <asp:RequiredFieldValidator ID="rfvEmpowerCode" runat="server" ControlToValidate="txtEpcCode" ValidationGroup="Save" ErrorMessage="请选择授权码">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvEmpowerCode0" runat="server" ControlToValidate="txtEpcCode" ValidationGroup="Update" ErrorMessage="请选择授权码">*</asp:RequiredFieldValidator>
                    <br /><asp:ListBox ID="cboEmpowerCode" runat="server" Rows="4" AutoPostBack="true" CausesValidation="false" OnSelectedIndexChanged="cboEmpowerCode_SelectedIndexChanged"></asp:ListBox></td></tr>
                <tr><td><asp:Label ID="lblPwd" runat="server" Text="密码："></asp:Label></td><td><asp:TextBox ID="txtPwd" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvPwd" runat="server" ControlToValidate="txtPwd" ValidationGroup="Save" ErrorMessage="请输入密码">*</asp:RequiredFieldValidator></td></tr>
                <tr><td><asp:Label ID="lblRePwd" runat="server" Text="确认密码："></asp:Label></td><td><asp:TextBox ID="txtRePwd" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvRepwd" runat="server" ControlToValidate="txtRePwd" ValidationGroup="Save" ErrorMessage="请再次输入密码">*</asp:RequiredFieldValidator>
                    <asp:CompareValidator ID="cpvPwd" runat="server" ControlToValidate="txtRePwd" ControlToCompare="txtPwd" ValidationGroup="Save" ErrorMessage="两次输入的密码不一致">两次输入的密码不一致</asp:CompareValidator></td></tr>
                <tr><td>默认登录小区：</td><td><asp:TextBox ID="txtApprove" runat="server"></asp:TextBox></td></tr>
                <tr><td>用户状态：</td><td><asp:DropDownList ID="cboUserStatus" runat="server"></asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvUserStatus" runat="server" ControlToValidate="cboUserStatus" ValidationGroup="Save" ErrorMessage="请选择用户状态">*</asp:RequiredFieldValidator>
                    <asp:RequiredFieldValidator ID="rfvUserStatus0" runat="server" ControlToValidate="cboUserStatus" ValidationGroup="Update" ErrorMessage="请选择用户状态">*</asp:RequiredFieldValidator></td></tr>
            </table>
            <div>
                <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
                <asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Save" OnClick="cmdSave_Click">保存</asp:LinkButton>
                <asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Update" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
                <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
            </div>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server">
            <div><asp:LinkButton ID="cmdReturn2" runat="server" CausesValidation="false" OnClick="cmdReturn2_Click">用户列表</asp:LinkButton></div>
            <table>
                <tr><td>用户名：</td><td><asp:TextBox ID="txtUserName2" runat="server" ReadOnly="true"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvUserName2" runat="server" ControlToValidate="txtUserName2" ValidationGroup="Pwd" ErrorMessage="请选择用户">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>新密码：</td><td><asp:TextBox ID="txtPwd2" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvPwd2" runat="server" ControlToValidate="txtPwd2" ValidationGroup="Pwd" ErrorMessage="请输入密码">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>确认密码：</td><td><asp:TextBox ID="txtRePwd2" runat="server" TextMode="Password"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvRepwd2" runat="server" ControlToValidate="txtRePwd2" ValidationGroup="Pwd" ErrorMessage="请再次输入密码">*</asp:RequiredFieldValidator>
                    <asp:CompareValidator ID="cpvPwd2" runat="server" ControlToValidate="txtRePwd2" ControlToCompare="txtPwd2" ValidationGroup="Pwd" ErrorMessage="两次输入的密码不一致">两次输入的密码不一致</asp:CompareValidator></td></tr>
            </table>
            <asp:LinkButton ID="cmdPwd" runat="server" ValidationGroup="Pwd" OnClick="cmdPwd_Click">保存密码</asp:LinkButton>
            <asp:LinkButton ID="cmdClose" runat="server" CausesValidation="false" OnClick="cmdClose_Click">关闭</asp:LinkButton>
        </asp:Panel>
        <asp:Panel ID="Panel3" runat="server">
            <div>
                <asp:LinkButton ID="linkNew" runat="server" CausesValidation="false" OnClick="linkNew_Click">添加用户</asp:LinkButton>
                姓名：<asp:TextBox ID="txtInputName" runat="server" AutoPostBack="true" OnTextChanged="txtInputName_TextChanged"></asp:TextBox>
                <asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdAll_Click" />
            </div>
            <asp:GridView ID="gvUser" runat="server" DataKeyNames="ID" AutoGenerateColumns="false" OnSelectedIndexChanged="gvUser_SelectedIndexChanged">
                <Columns>
                    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
                    <asp:BoundField DataField="ID" HeaderText="ID" />
                    <asp:BoundField DataField="用户名" HeaderText="用户名" />
                    <asp:BoundField DataField="姓名" HeaderText="姓名" />
                    <asp:BoundField DataField="类型" HeaderText="类型" />
                    <asp:BoundField DataField="角色" HeaderText="角色" />
                    <asp:BoundField DataField="状态" HeaderText="状态" />
                    <asp:BoundField DataField="默认登录" HeaderText="默认登录" />
                </Columns>
            </asp:GridView>
        </asp:Panel>
    </form>
</body>
</html>
