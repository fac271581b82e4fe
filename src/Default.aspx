<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="Menu" Src="wuc_MenuMaster.ascx" %>
<html>
<head runat="server"><title>Menu</title></head>
<body>
<form runat="server">
<uc:Menu ID="Menu" runat="server" />
</form>
</body>
</html>
