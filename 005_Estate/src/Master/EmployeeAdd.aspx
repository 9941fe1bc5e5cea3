<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EmployeeAdd.aspx.cs" Inherits="Estate.Master.EmployeeAdd" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>雇员管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel1" runat="server">
            <div>
                <asp:LinkButton ID="LinkSelect" runat="server" CausesValidation="false" OnClick="LinkSelect_Click">雇员列表</asp:LinkButton>
                <asp:LinkButton ID="LinkDepartmemt" runat="server" CausesValidation="false" OnClick="LinkDepartmemt_Click">设置部门</asp:LinkButton>
            </div>
            <table>
                <tr><td>姓名：</td><td><asp:TextBox ID="txtEmpName" runat="server"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvEmployee" runat="server" ControlToValidate="txtEmpName" ValidationGroup="Save" ErrorMessage="请输入姓名">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>性别：</td><td><asp:DropDownList ID="ddlSex" runat="server">
                        <asp:ListItem Value="" Text="" />
                        <asp:ListItem>男</asp:ListItem>
                        <asp:ListItem>女</asp:ListItem>
                    </asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvSex" runat="server" ControlToValidate="ddlSex" ValidationGroup="Save" ErrorMessage="请选择性别">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>部门：</td><td><asp:DropDownList ID="ddlDepartment" runat="server"></asp:DropDownList>
                    <asp:RequiredFieldValidator ID="rfvDepartment" runat="server" ControlToValidate="ddlDepartment" ValidationGroup="Save" ErrorMessage="请选择部门">*</asp:RequiredFieldValidator></td></tr>
                <tr><td>职务：</td><td><asp:TextBox ID="txtTitle" runat="server"></asp:TextBox></td></tr>
                <tr><td>手机：</td><td><asp:TextBox ID="txtPhone" runat="server"></asp:TextBox></td></tr>
                <tr><td>电话：</td><td><asp:TextBox ID="txtTel" runat="server"></asp:TextBox></td></tr>
                <tr><td>QQ：</td><td><asp:TextBox ID="txtQQcode" runat="server"></asp:TextBox></td></tr>
                <tr><td>Email：</td><td><asp:TextBox ID="txtEmail" runat="server"></asp:TextBox></td></tr>
                <tr><td>照片：</td><td><asp:FileUpload ID="FileUploadImage" runat="server" />
                    <asp:Image ID="Image1" runat="server" Height="80px" /></td></tr>
                <tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" Width="300px"></asp:TextBox></td></tr>
                <tr><td>备注：</td><td><asp:TextBox ID="txtRemarks" runat="server" TextMode="MultiLine" Width="300px"></asp:TextBox></td></tr>
            </table>
            <asp:HiddenField ID="txtPicture" runat="server" />
            <asp:HiddenField ID="txtEmpID" runat="server" />
            <div>
                <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
                <asp:LinkButton ID="cmdSubmit" runat="server" ValidationGroup="Save" OnClick="cmdSubmit_Click">保存</asp:LinkButton>
                <asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Save" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
                <asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
                <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
            </div>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server">
            <div>
                <asp:LinkButton ID="LinkCmdNew" runat="server" CausesValidation="false" OnClick="LinkCmdNew_Click">添加雇员</asp:LinkButton>
                姓名：<asp:TextBox ID="txtInputName" runat="server" AutoPostBack="true" OnTextChanged="txtInputName_TextChanged"></asp:TextBox>
                <asp:ImageButton ID="cmdAll" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdAll_Click" />
            </div>
            <asp:GridView ID="gvEmployee" runat="server" DataKeyNames="EmpID" AutoGenerateColumns="false"
                OnPageIndexChanging="gvEmployee_PageIndexChanging" OnSelectedIndexChanged="gvEmployee_SelectedIndexChanged">
                <Columns>
                    <asp:CommandField ShowSelectButton="true" SelectText="选择" />
                    <asp:BoundField DataField="EmpID" HeaderText="编号" />
                    <asp:BoundField DataField="SurName" HeaderText="姓名" />
                    <asp:BoundField DataField="Sex" HeaderText="性别" />
                    <asp:BoundField DataField="Department" HeaderText="部门" />
                    <asp:BoundField DataField="Title" HeaderText="职务" />
                    <asp:BoundField DataField="Phone" HeaderText="手机" />
                    <asp:BoundField DataField="Tel" HeaderText="电话" />
                    <asp:BoundField DataField="Email" HeaderText="Email" />
                </Columns>
            </asp:GridView>
        </asp:Panel>
    </form>
</body>
</html>
