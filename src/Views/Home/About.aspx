<% foreach (var user in (IEnumerable)Model) { %>
<%= Html.DisplayFor(m => user) %>
<% } %>
