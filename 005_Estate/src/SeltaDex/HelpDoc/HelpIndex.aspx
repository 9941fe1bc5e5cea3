<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HelpIndex.aspx.cs" Inherits="SeltaDex.HelpDoc.HelpIndex" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>帮助文档</title>
</head>
<body>
    <form id="form1" runat="server">
        <div><asp:Label ID="lblDay" runat="server"></asp:Label></div>
        <h3>帮助文档</h3>
        <asp:TreeView ID="tvPublic" runat="server">
            <Nodes>
                <asp:TreeNode Text="首次使用" Expanded="true" SelectAction="Expand">
                    <asp:TreeNode Text="1、获取授权" NavigateUrl="~/Master/SysEmpower.aspx" />
                    <asp:TreeNode Text="2、设置部门" NavigateUrl="~/Master/Department.aspx" />
                    <asp:TreeNode Text="3、添加雇员" NavigateUrl="~/Master/EmployeeAdd.aspx" />
                    <asp:TreeNode Text="4、分配管理员用户" NavigateUrl="~/Master/UserAdd.aspx" />
                    <asp:TreeNode Text="5、登录并按初始化向导设置" NavigateUrl="~/Admins/Login.aspx" />
                </asp:TreeNode>
                <asp:TreeNode Text="返回首页" NavigateUrl="~/Default.aspx" />
            </Nodes>
        </asp:TreeView>
    </form>
</body>
</html>
