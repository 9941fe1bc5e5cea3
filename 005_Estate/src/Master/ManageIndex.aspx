<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ManageIndex.aspx.cs" Inherits="Estate.Master.ManageIndex" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>系统设置</title>
</head>
<body style="margin: 0">
    <form id="form1" runat="server">
        <uc1:topline ID="topline1" runat="server" />
        <uc1:headerline ID="headerline1" runat="server" />
        <table style="width: 100%; border-collapse: collapse">
            <tr>
                <td style="width: 180px; vertical-align: top; padding: 4px; background: #f3f6fa">
                    <asp:TreeView ID="tvAdmin" runat="server" ShowLines="true">
                        <Nodes>
                            <asp:TreeNode Text="用户" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="雇员管理" NavigateUrl="ManageIndex.aspx?StrSetOption=A3" />
                                <asp:TreeNode Text="分配计算机用户" NavigateUrl="ManageIndex.aspx?StrSetOption=A4" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="系统" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="系统信息" NavigateUrl="ManageIndex.aspx?StrSetOption=S1" />
                                <asp:TreeNode Text="设置部门" NavigateUrl="ManageIndex.aspx?StrSetOption=S2" />
                                <asp:TreeNode Text="设计审批流程" NavigateUrl="ManageIndex.aspx?StrSetOption=S3" />
                                <asp:TreeNode Text="基本设置" NavigateUrl="ManageIndex.aspx?StrSetOption=S4" />
                                <asp:TreeNode Text="查看授权" NavigateUrl="ManageIndex.aspx?StrSetOption=S5" />
                                <asp:TreeNode Text="如何备份" NavigateUrl="ManageIndex.aspx?StrSetOption=S6" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="初始化" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="初始化向导" NavigateUrl="../Admins/EstateInits.aspx" />
                                <asp:TreeNode Text="站点内容" NavigateUrl="../Admins/Admins.aspx" />
                                <asp:TreeNode Text="更换界面图片" NavigateUrl="../Admins/ResetImages.aspx" />
                            </asp:TreeNode>
                        </Nodes>
                    </asp:TreeView>
                </td>
                <td style="vertical-align: top; padding: 4px">
                    <div style="font-weight: bold; padding: 2px"><%= strPageName %></div>
                    <iframe id="main" name="main" src="<%= strNavurl %>" style="width: 100%; height: 600px; border: 1px solid #ccc"></iframe>
                </td>
            </tr>
        </table>
        <uc1:Fastlinkbar ID="Fastlinkbar1" runat="server" />
        <uc1:FoooterLine ID="FoooterLine1" runat="server" />
    </form>
</body>
</html>
