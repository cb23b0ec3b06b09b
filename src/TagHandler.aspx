<%@ Page Language="C#" Inherits="Elralia.UrlRewriter.Example.TagHandler" AutoEventWireup="false" %>
<html>
<body>
    <h1><asp:Literal id="TagName" runat="server" /></h1>
</body>
</html>
