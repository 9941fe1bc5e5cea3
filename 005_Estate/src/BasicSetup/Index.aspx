<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Estate.BasicSetup.Index" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head>
    <title>基本设置</title>
</head>
<body style="margin: 0">
    <form id="form1" runat="server">
        <uc1:topline ID="topline1" runat="server" />
        <uc1:headerline ID="headerline1" runat="server" />
        <table style="width: 100%; border-collapse: collapse">
            <tr>
                <td style="width: 180px; vertical-align: top; padding: 4px; background: #f3f6fa">
                    <asp:TreeView ID="tvFinance" runat="server" ShowLines="true">
                        <Nodes>
                            <asp:TreeNode Text="费用项目和类别" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="收费科目" NavigateUrl="Index.aspx?StrSetOption=A1" />
                                <asp:TreeNode Text="科目类别" NavigateUrl="Index.aspx?StrSetOption=A2" />
                                <asp:TreeNode Text="明细统计类别" NavigateUrl="Index.aspx?StrSetOption=A3" />
                                <asp:TreeNode Text="月报统计类别" NavigateUrl="Index.aspx?StrSetOption=A4" />
                                <asp:TreeNode Text="季报统计类别" NavigateUrl="Index.aspx?StrSetOption=A5" />
                                <asp:TreeNode Text="付款方式" NavigateUrl="Index.aspx?StrSetOption=A6" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="楼盘和住户信息" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="自动获取住户信息" NavigateUrl="Index.aspx?StrSetOption=H1" />
                                <asp:TreeNode Text="编辑小区" NavigateUrl="Index.aspx?StrSetOption=H2" />
                                <asp:TreeNode Text="编辑楼盘" NavigateUrl="Index.aspx?StrSetOption=H3" />
                                <asp:TreeNode Text="编辑楼号" NavigateUrl="Index.aspx?StrSetOption=H4" />
                                <asp:TreeNode Text="编辑住户信息" NavigateUrl="Index.aspx?StrSetOption=H5" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="导入Excel" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="导入小区" NavigateUrl="ImportArea.aspx" Target="main" />
                                <asp:TreeNode Text="导入楼盘" NavigateUrl="ImportHousing.aspx" Target="main" />
                                <asp:TreeNode Text="导入楼号" NavigateUrl="ImportHouse.aspx" Target="main" />
                                <asp:TreeNode Text="导入住户" NavigateUrl="ImportCustomer.aspx" Target="main" />
                                <asp:TreeNode Text="导入固定资费" NavigateUrl="ImportHouseCost.aspx" Target="main" />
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
