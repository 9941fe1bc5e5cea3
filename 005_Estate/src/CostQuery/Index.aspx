<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Estate.CostQuery.Index" %>
<%@ Register Src="~/UserCtrls/topline.ascx" TagName="topline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/NaviLine.ascx" TagName="headerline" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/Fastlinkbar.ascx" TagName="Fastlinkbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserCtrls/FoooterLine.ascx" TagName="FoooterLine" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>物业查询中心</title>
</head>
<body style="margin: 0">
    <form id="form1" runat="server">
        <uc1:topline ID="topline1" runat="server" />
        <uc1:headerline ID="headerline1" runat="server" />
        <table style="width: 100%; border-collapse: collapse">
            <tr>
                <td style="width: 180px; vertical-align: top; padding: 4px; background: #f3f6fa">
                    <div><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="EstSumType.aspx" Target="main">总账汇总</asp:HyperLink></div>
                    <div><asp:HyperLink ID="HyperLink5" runat="server" NavigateUrl="EstSumDetails.aspx" Target="main">明细汇总</asp:HyperLink></div>
                    <div><asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="EstSumMonth.aspx" Target="main">月报汇总</asp:HyperLink></div>
                    <div><asp:HyperLink ID="HyperLink6" runat="server" NavigateUrl="EstSumQuarter.aspx" Target="main">季报汇总</asp:HyperLink></div>
                    <div><asp:HyperLink ID="HyperLink7" runat="server" NavigateUrl="DownReport.aspx" Target="main">报表下载</asp:HyperLink></div>
                    <div><asp:HyperLink ID="HyperLink4" runat="server" NavigateUrl="../CostFinance/CostSumReport.aspx" Target="main">收费汇总报表</asp:HyperLink></div>
                </td>
                <td style="vertical-align: top; padding: 4px">
                    <iframe id="main" name="main" src="EstSumType.aspx" style="width: 100%; height: 600px; border: 1px solid #ccc"></iframe>
                </td>
            </tr>
        </table>
        <uc1:Fastlinkbar ID="Fastlinkbar1" runat="server" />
        <uc1:FoooterLine ID="FoooterLine1" runat="server" />
    </form>
</body>
</html>
