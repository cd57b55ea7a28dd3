<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>录音 <%: pram %></title></head>
<body>
    <form id="form1" runat="server">
        <p>录音：<%: pram %></p>
        <audio controls="controls" src="getaddress.aspx?id=<%: Server.UrlEncode(pram) %>"></audio>
    </form>
</body>
</html>
