<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<Category>>" %>
<html>
<body>
    <ul>
    <% foreach (var category in Model) { %>
        <li><%: Html.ActionLink(category.Description, "List", "Articles", new { categoryId = category.Id }, null) %></li>
    <% } %>
    </ul>
</body>
</html>
