<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Department.aspx.cs" Inherits="Estate.Master.Department" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>设置部门</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:LinkButton ID="LinkNew" runat="server" CausesValidation="false" OnClick="LinkNew_Click">添加部门</asp:LinkButton>
            <asp:LinkButton ID="LinkEmployee" runat="server" CausesValidation="false" OnClick="LinkEmployee_Click">雇员管理</asp:LinkButton>
        </div>
        <asp:Panel ID="PanelAdd" runat="server">
            部门名称：<asp:TextBox ID="txtDepartment" runat="server"></asp:TextBox>
            <asp:LinkButton ID="LinkSubmit" runat="server" OnClick="LinkSubmit_Click">提交</asp:LinkButton>
            <asp:LinkButton ID="LinkCancel" runat="server" CausesValidation="false" OnClick="LinkCancel_Click">取消</asp:LinkButton>
        </asp:Panel>
        <asp:GridView ID="gvDepartment" runat="server" AutoGenerateColumns="false"
            OnRowDataBound="gvDepartment_RowDataBound" OnPageIndexChanging="gvDepartment_PageIndexChanging"
            OnRowEditing="gvDepartment_RowEditing" OnRowCancelingEdit="gvDepartment_RowCancelingEdit"
            OnRowUpdating="gvDepartment_RowUpdating" OnRowDeleting="gvDepartment_RowDeleting" OnSorting="gvDepartment_Sorting">
            <Columns>
                <asp:TemplateField HeaderText="部门" SortExpression="Department">
                    <ItemTemplate>
                        <asp:Label ID="lblDepartment" runat="server" Text='<%# Eval("Department") %>'></asp:Label>
                    </ItemTemplate>
                    <EditItemTemplate>
                        <asp:TextBox ID="txtDepartment" runat="server" Text='<%# Eval("Department") %>'></asp:TextBox>
                    </EditItemTemplate>
                </asp:TemplateField>
                <asp:CommandField ShowDeleteButton="true" ButtonType="Link" DeleteText="删除" />
                <asp:CommandField ShowEditButton="true" ButtonType="Link" EditText="编辑" UpdateText="更新" CancelText="取消" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
