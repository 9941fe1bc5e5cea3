<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Customer.aspx.cs" Inherits="Estate.Master.Customer" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>住户信息</title></head>
<body>
<form id="form1" runat="server">
<asp:Panel ID="Panel1" runat="server">
  <asp:LinkButton ID="cmdSelect" runat="server" CausesValidation="false" OnClick="cmdSelect_Click">住户列表</asp:LinkButton>
  <asp:LinkButton ID="cmdAdd" runat="server" CausesValidation="false" OnClick="cmdAdd_Click">新增住户</asp:LinkButton>
  <table>
    <tr><td>编号</td><td><asp:Label ID="txtCusID" runat="server" /></td></tr>
    <tr><td>姓名</td><td><asp:TextBox ID="txtSurName" runat="server" AutoPostBack="true" OnTextChanged="txtSurName_TextChanged" /><asp:RequiredFieldValidator ID="rfvCusName" runat="server" ControlToValidate="txtSurName" ValidationGroup="Customer" ErrorMessage="请输入姓名" /></td></tr>
    <tr><td>性别</td><td><asp:DropDownList ID="cboSex" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem>男</asp:ListItem><asp:ListItem>女</asp:ListItem></asp:DropDownList></td></tr>
    <tr><td>单位</td><td><asp:TextBox ID="txtCompany" runat="server" /></td></tr>
    <tr><td>手机</td><td><asp:TextBox ID="txtPhone" runat="server" /></td></tr>
    <tr><td>电话</td><td><asp:TextBox ID="txtTel" runat="server" /></td></tr>
    <tr><td>家庭电话</td><td><asp:TextBox ID="txtHometel" runat="server" /></td></tr>
    <tr><td>QQ</td><td><asp:TextBox ID="txtQQcode" runat="server" /></td></tr>
    <tr><td>邮件</td><td><asp:TextBox ID="txtEmail" runat="server" /></td></tr>
    <tr><td>地址</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
    <tr><td>备注</td><td><asp:TextBox ID="txtRemarks" runat="server" /></td></tr>
  </table>
  <asp:LinkButton ID="cmdNew" runat="server" CausesValidation="false" OnClick="cmdNew_Click">新建</asp:LinkButton>
  <asp:LinkButton ID="cmdSave" runat="server" ValidationGroup="Customer" OnClick="cmdSave_Click">保存</asp:LinkButton>
  <asp:LinkButton ID="cmdUpdate" runat="server" ValidationGroup="Customer" OnClick="cmdUpdate_Click">更新</asp:LinkButton>
  <asp:LinkButton ID="cmdDel" runat="server" CausesValidation="false" OnClick="cmdDel_Click">删除</asp:LinkButton>
  <asp:LinkButton ID="cmdCancel" runat="server" CausesValidation="false" OnClick="cmdCancel_Click">取消</asp:LinkButton>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server">
  姓名：<asp:TextBox ID="txtQurSurName" runat="server" AutoPostBack="true" OnTextChanged="txtQurSurName_TextChanged" />
  性别：<asp:DropDownList ID="cboQurSex" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboQurSex_SelectedIndexChanged"><asp:ListItem Value=""></asp:ListItem><asp:ListItem>男</asp:ListItem><asp:ListItem>女</asp:ListItem></asp:DropDownList>
  <asp:ImageButton ID="cmdReSearch" runat="server" ImageUrl="~/Images/Buttons/all.gif" AlternateText="全部" CausesValidation="false" OnClick="cmdReSearch_Click" />
  <asp:ImageButton ImageUrl="~/Images/Buttons/new.gif" ID="cmdAddNew" runat="server" AlternateText="新增" CausesValidation="false" OnClick="cmdAddNew_Click" />
  <asp:GridView ID="gvDataList" runat="server" AutoGenerateColumns="false" EmptyDataText="没有住户"
    OnSelectedIndexChanged="gvDataList_SelectedIndexChanged" OnPageIndexChanging="gvDataList_PageIndexChanging" OnSorting="gvDataList_Sorting">
    <Columns>
      <asp:CommandField ShowSelectButton="true" SelectText="选择" />
      <asp:BoundField DataField="CusID" HeaderText="编号" SortExpression="CusID" />
      <asp:BoundField DataField="SurName" HeaderText="姓名" SortExpression="SurName" />
      <asp:BoundField DataField="Sex" HeaderText="性别" SortExpression="Sex" />
      <asp:BoundField DataField="Company" HeaderText="单位" SortExpression="Company" />
      <asp:BoundField DataField="Phone" HeaderText="手机" />
      <asp:BoundField DataField="Tel" HeaderText="电话" />
      <asp:BoundField DataField="HomeTel" HeaderText="家庭电话" />
      <asp:BoundField DataField="QQCode" HeaderText="QQ" />
      <asp:BoundField DataField="Email" HeaderText="邮件" />
      <asp:BoundField DataField="Address" HeaderText="地址" />
      <asp:BoundField DataField="Remarks" HeaderText="备注" />
      <asp:BoundField DataField="EmpName" HeaderText="操作员" SortExpression="EmpName" />
      <asp:BoundField DataField="Department" HeaderText="部门" SortExpression="Department" />
    </Columns>
  </asp:GridView>
</asp:Panel>
</form>
</body>
</html>
