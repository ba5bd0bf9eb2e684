<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<Article>>" %>
<html>
<body>
    <ul>
    <% foreach (var article in Model) { %>
        <li><%: article.Summary %></li>
    <% } %>
    </ul>
</body>
</html>
