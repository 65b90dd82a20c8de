<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="ShopNodeTree" Src="ASCX/ShopNodeTree.ascx" %>
<%@ Register TagPrefix="uc" TagName="UserGuide" Src="ASCX/UserGuide.ascx" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>管理</title>
<script>
function ShowMain(title, url) {
    document.getElementById("main").src = url;
}
</script>
</head>
<body>
<form runat="server">
<uc:ShopNodeTree runat="server" />
<uc:UserGuide runat="server" />
</form>
<iframe id="main"></iframe>
</body>
</html>
