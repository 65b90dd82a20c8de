<%@ Control Language="C#" Inherits="Manage_I_ASCX_UserGuide" %>
<input type="text" id="keyWord" />
<asp:Button ID="search_Btn" runat="server" Text="搜索" OnClientClick="return SearchUser();" />
<script>
function SearchUser() {
    ShowMain("", "<%=path %>I/User/UserManage.aspx?keyWord=" + encodeURIComponent(document.getElementById("keyWord").value));
    return false;
}
</script>
