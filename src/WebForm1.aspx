<%@ Page Language="C#" Inherits="Elralia.UrlRewriter.Example.WebForm1" AutoEventWireup="false" %>
<html>
<body>
	<ul><asp:Repeater id="Tags" runat="server" /></ul>
</body>
</html>
