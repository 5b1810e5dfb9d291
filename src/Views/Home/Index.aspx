<% using (Html.BeginForm("SaveUser", "Home")) { %>
<%= Html.EditorForModel() %>
<input type="submit" value="Save" />
<% } %>
