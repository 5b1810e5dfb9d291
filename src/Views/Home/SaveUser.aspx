<%= Html.DisplayForModel() %>
<%= Html.ActionLink("All users", "About") %>
