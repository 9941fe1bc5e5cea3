<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Estate.Index" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>物业财务系统</title>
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
                            <asp:TreeNode Text="收费查询" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="查询交费" NavigateUrl="Index.aspx?StrSetOption=F1" />
                                <asp:TreeNode Text="查询欠费" NavigateUrl="Index.aspx?StrSetOption=F2" />
                                <asp:TreeNode Text="查询详单" NavigateUrl="Index.aspx?StrSetOption=F3" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="收费" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="收费" NavigateUrl="EstCostPayCreat.aspx" Target="main" />
                                <asp:TreeNode Text="收费单查询" NavigateUrl="EstCostPaySearch.aspx" Target="main" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="应交费用" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="产生本月应交" NavigateUrl="EstPayableInsert.aspx" Target="main" />
                                <asp:TreeNode Text="添加应交项目" NavigateUrl="EstPayableAddItem.aspx" Target="main" />
                                <asp:TreeNode Text="应交查询" NavigateUrl="EstPayableSearch.aspx" Target="main" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="固定资费" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="创建固定资费表" NavigateUrl="EstHouseCostCreat.aspx" Target="main" />
                                <asp:TreeNode Text="固定资费查询" NavigateUrl="EstHouseCostSearch.aspx" Target="main" />
                            </asp:TreeNode>
                            <asp:TreeNode Text="账簿报表" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="收款流水" NavigateUrl="CostBookAcc.aspx" Target="main" />
                                <asp:TreeNode Text="收费台帐" NavigateUrl="CostBook.aspx" Target="main" />
                                <asp:TreeNode Text="欠费台帐" NavigateUrl="PayableBook.aspx" Target="main" />
                                <asp:TreeNode Text="收费汇总" NavigateUrl="CostSumReport.aspx" Target="main" />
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
