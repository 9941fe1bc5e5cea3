<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EstateInits.aspx.cs" Inherits="Estate.Admins.EstateInits" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>初始化向导</title>
</head>
<body style="margin: 0">
    <form id="Form1" runat="server">
        <uc1:topline ID="topline1" runat="server" />
        <uc1:headerline ID="headerline1" runat="server" />
        <table style="width: 100%; border-collapse: collapse">
            <tr>
                <td style="width: 180px; vertical-align: top; padding: 4px; background: #f3f6fa">
                    <asp:TreeView ID="tvPublic" runat="server" ShowLines="true">
                        <Nodes>
                            <asp:TreeNode Text="系统用户" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="1、添加小区" NavigateUrl="EstateInits.aspx?StrSetOption=A1" />
                                <asp:TreeNode Text="2、添加雇员" NavigateUrl="EstateInits.aspx?StrSetOption=A2" />
                                <asp:TreeNode Text="3、获取授权" NavigateUrl="EstateInits.aspx?StrSetOption=A3" />
                                <asp:TreeNode Text="4、添加用户" NavigateUrl="EstateInits.aspx?StrSetOption=A4" />
                                <asp:TreeNode Text="5、重新登录" NavigateUrl="EstateInits.aspx?StrSetOption=A5" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="小区资料" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="1、设置参数" NavigateUrl="EstateInits.aspx?StrSetOption=B1" />
                                <asp:TreeNode Text="2、自动获取信息" NavigateUrl="EstateInits.aspx?StrSetOption=B2" />
                                <asp:TreeNode Text="3、添加楼盘" NavigateUrl="EstateInits.aspx?StrSetOption=B3" />
                                <asp:TreeNode Text="4、添加住户" NavigateUrl="EstateInits.aspx?StrSetOption=B4" />
                                <asp:TreeNode Text="5、添加楼号" NavigateUrl="EstateInits.aspx?StrSetOption=B5" />
                                <asp:TreeNode Text="6、创建固定资费表" NavigateUrl="EstateInits.aspx?StrSetOption=B6" />
                                <asp:TreeNode Text="7、添加应交" NavigateUrl="EstateInits.aspx?StrSetOption=B7" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="完成" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="进入系统" NavigateUrl="../Default.aspx" />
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
