<%@ Page Language="C#" Inherits="_Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <telerik:RadTreeView ID="oTree" runat="server" />
        <telerik:RadTreeView ID="oTree1" runat="server" />
    </form>
</body>
</html>
