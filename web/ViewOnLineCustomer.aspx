<%@ Page Language="C#" AutoEventWireup="true" Inherits="ViewOnLineCustomer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>语音服务器状态</title></head>
<body>
    <form id="form1" runat="server">
        <p>语音服务器：<%= ServerStart == 1 ? "正在运行" : "没有运行" %></p>
        <% foreach (System.Data.DataTable table in ds.Tables) { %>
        <table border="1">
            <caption><%: table.TableName %></caption>
            <tr><% foreach (System.Data.DataColumn column in table.Columns) { %><th><%: column.ColumnName %></th><% } %></tr>
            <% foreach (System.Data.DataRow row in table.Rows) { %>
            <tr><% foreach (object value in row.ItemArray) { %><td><%: value %></td><% } %></tr>
            <% } %>
        </table>
        <% } %>
        <input type="submit" id="Button1" runat="server" value="刷新" onserverclick="Button1_Click" />
    </form>
</body>
</html>
