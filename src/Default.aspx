<%@ Page Language="C#" AutoEventWireup="true" Inherits="Velvarex.Modules.Core.Admin.Default" %>
<%@ Register TagPrefix="hcc" TagName="LicensingLogin" Src="~/LicensingLogin.ascx" %>
<%@ Register TagPrefix="hcc" TagName="LicensingLookup" Src="~/LicensingLookup.ascx" %>
<%@ Register TagPrefix="hcc" TagName="LicensingPurchase" Src="~/LicensingPurchase.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Licensing</title></head>
<body>
    <form runat="server">
        <asp:ScriptManager ID="ScriptManager" runat="server" />
        <hcc:LicensingLogin ID="ucLogin" runat="server" />
        <hcc:LicensingLookup ID="ucLookup" runat="server" />
        <hcc:LicensingPurchase ID="ucPurchase" runat="server" Visible="false" />
        <asp:Label ID="lblViewList" runat="server" EnableViewState="false" />
    </form>
</body>
</html>
