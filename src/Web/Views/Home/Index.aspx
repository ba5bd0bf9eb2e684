<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
    <h2><%: ViewData["Message"] %></h2>
</body>
</html>
