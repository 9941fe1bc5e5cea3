<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CalnorenBackupData.aspx.cs" Inherits="Estate.Master.CalnorenBackupData" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>如何备份</title></head>
<body>
<form id="form1" runat="server">
<h3>如何备份数据库</h3>
<p>系统的全部数据保存在数据库 estate 中。请由系统管理员在数据库服务器上定期备份，例如：</p>
<pre>mariadb-dump --single-transaction estate &gt; estate-备份日期.sql</pre>
<p>恢复时在新建的数据库中执行备份文件：</p>
<pre>mariadb estate &lt; estate-备份日期.sql</pre>
<p>上传的文件保存在网站目录 UploadFiles、Picture 下，请一并备份。</p>
</form>
</body>
</html>
