namespace Velvarex.Modules.Core.Admin
{
    public partial class Default
    {
        protected global::Velvarex.Modules.Core.Admin.Controls.LicensingLogin ucLogin;
        protected global::Velvarex.Modules.Core.Admin.Controls.LicensingLookup ucLookup;
        protected global::Velvarex.Modules.Core.Admin.Controls.LicensingPurchase ucPurchase;
        protected global::System.Web.UI.WebControls.Label lblViewList;
    }
}
