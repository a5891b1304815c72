namespace Velvarex.Modules.Core.Admin.Controls
{
    public partial class LicensingLookup
    {
        protected global::System.Web.UI.WebControls.RadioButton rbLookupDnnMarketplaceOrder;
        protected global::Telerik.Web.UI.RadTextBox txtEmail;
        protected global::Telerik.Web.UI.RadTextBox txtInvoiceId;
        protected global::System.Web.UI.WebControls.RadioButton rbLookupCompLicenseOrder;
        protected global::Telerik.Web.UI.RadTextBox txtLicenseKey;
        protected global::System.Web.UI.WebControls.LinkButton btnLookup;
        protected global::System.Web.UI.WebControls.LinkButton btnPurchase;
    }
}
