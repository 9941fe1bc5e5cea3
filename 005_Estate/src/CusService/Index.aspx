<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Estate.CusService.Index" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>客服查询</title>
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
                            <asp:TreeNode Text="客服查询" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="催款通知查询" NavigateUrl="EstYawnSearch.aspx" Target="main" />
                                <asp:TreeNode Text="充值标记" NavigateUrl="EstCostInput.aspx" Target="main" />
                            </asp:TreeNode>
                        </Nodes>
                    </asp:TreeView>
                    <asp:TreeView ID="tvAdmin" runat="server" ShowLines="true">
                        <Nodes>
                            <asp:TreeNode Text="住户资料" SelectAction="Expand" Expanded="true">
                                <asp:TreeNode Text="查询楼号" NavigateUrl="../Master/HouseQuery.aspx" Target="main" />
                                <asp:TreeNode Text="住户信息" NavigateUrl="../Master/Customer.aspx" Target="main" />
                            </asp:TreeNode>
                        </Nodes>
                    </asp:TreeView>
                </td>
                <td style="vertical-align: top; padding: 4px">
                    <div style="font-weight: bold; padding: 2px">客服查询</div>
                    <iframe id="main" name="main" src="EstYawnSearch.aspx" style="width: 100%; height: 600px; border: 1px solid #ccc"></iframe>
                </td>
            </tr>
        </table>
        <uc1:Fastlinkbar ID="Fastlinkbar1" runat="server" />
        <uc1:FoooterLine ID="FoooterLine1" runat="server" />
    </form>
</body>
</html>
