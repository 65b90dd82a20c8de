<%@ Control Language="C#" Inherits="Manage_I_ASCX_ShopNodeTree" %>
<span id="Span1" runat="server">商品节点</span>
<asp:Literal ID="nodeHtml" runat="server" />
<script>
document.querySelectorAll("a.list1[href]").forEach(function (a) {
    a.onclick = function () {
        var ul = a.nextElementSibling;
        ul.style.display = ul.style.display == "none" ? "" : "none";
    };
});
</script>
