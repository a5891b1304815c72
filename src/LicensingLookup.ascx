<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velvarex.Modules.Core.Admin.Controls.LicensingLookup" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Stubs" %>
<asp:RadioButton ID="rbLookupDnnMarketplaceOrder" runat="server" GroupName="LookupBy" Checked="true" Text="Marketplace order" /><br />
Email <telerik:RadTextBox ID="txtEmail" runat="server" /><br />
Invoice id <telerik:RadTextBox ID="txtInvoiceId" runat="server" /><br />
<asp:RadioButton ID="rbLookupCompLicenseOrder" runat="server" GroupName="LookupBy" Text="Complimentary licence" /><br />
Licence key <telerik:RadTextBox ID="txtLicenseKey" runat="server" /><br />
<asp:LinkButton ID="btnLookup" runat="server" Text="Look up" CausesValidation="false" />
<asp:LinkButton ID="btnPurchase" runat="server" Text="Purchase" CausesValidation="false" />
