<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Estate.Master.Index" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>日常业务</title>
</head>
<body style="margin: 0">
    <form id="form1" runat="server">
        <uc1:topline ID="topline1" runat="server" />
        <uc1:headerline ID="headerline1" runat="server" />
        <table style="width: 100%; border-collapse: collapse">
            <tr>
                <td style="width: 180px; vertical-align: top; padding: 4px; background: #f3f6fa">
                    <asp:TreeView ID="tvPublic" runat="server" ShowLines="true">
                        <Nodes>
                            <asp:TreeNode Text="事务" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="事务管理器" NavigateUrl="Index.aspx?StrSetOption=A1" />
                                <asp:TreeNode Text="事务提交" NavigateUrl="Index.aspx?StrSetOption=A2" />
                                <asp:TreeNode Text="事务批复" NavigateUrl="Index.aspx?StrSetOption=A3" />
                                <asp:TreeNode Text="事务执行" NavigateUrl="Index.aspx?StrSetOption=A4" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="查询" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="查询住户" NavigateUrl="Index.aspx?StrSetOption=E1" />
                                <asp:TreeNode Text="查询楼号" NavigateUrl="Index.aspx?StrSetOption=E2" />
                                <asp:TreeNode Text="我的同事" NavigateUrl="Index.aspx?StrSetOption=E6" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="个人" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="个人资料" NavigateUrl="Index.aspx?StrSetOption=R1" />
                                <asp:TreeNode Text="文件上传" NavigateUrl="Index.aspx?StrSetOption=R2" />
                                <asp:TreeNode Text="文件下载" NavigateUrl="Index.aspx?StrSetOption=R3" />
                                <asp:TreeNode Text="Excel报表" NavigateUrl="Index.aspx?StrSetOption=R4" />
                                <asp:TreeNode Text="修改密码" NavigateUrl="Index.aspx?StrSetOption=R7" />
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
