/*
 * Collects order lookup criteria and hands them to the host through ViewList, or raises
 * ViewPurchase when the purchase button is pressed. Which text boxes fill the query depends on the
 * checked radio button. The empty-message text of the email and invoice boxes is localized on
 * every load.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using Velvarex.Licensing.Common.DataContracts;
using Velvarex.Licensing.Common.Enums;
using Velvarex.Modules.Core.Admin.AppCode;
using Velvarex.Commerce;

namespace Velvarex.Modules.Core.Admin.Controls
{
    public partial class LicensingLookup : HccUserControl
    {
        public event EventHandler<ViewListEventArgs> ViewList;
        public event EventHandler<EventArgs> ViewPurchase;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            btnLookup.Click += btnLookup_Click;
            btnPurchase.Click += btnPurchase_Click;
        }

        protected void Page_Load(object sender, EventArgs e)
        {            
            // This runs on postbacks as well, so the text box prompts are set again on each
            // request.
            LocalizeView();
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            var queryDto = new OrderQueryDTO();
            // The two checks are independent. With neither box checked, the query keeps its
            // default fields; the license-key branch runs second, so its OrderSource is the one
            // kept if both are checked.
            if (rbLookupDnnMarketplaceOrder.Checked)
            {
                queryDto.OrderSource = OrderSources.Marketplace;
                queryDto.Email = this.txtEmail.Text;                
                queryDto.InvoiceId = this.txtInvoiceId.Text;
            }
            if (rbLookupCompLicenseOrder.Checked)
            {
                queryDto.OrderSource = OrderSources.CompUsed;
                queryDto.LicenseKey = this.txtLicenseKey.Text;
            }

            // Nothing is validated here; the text is passed on as typed, empty strings included.
            OnViewList(new ViewListEventArgs { OrderLookupQuery = queryDto });
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {            
            OnViewPurchase();            
        }

        /// <summary>
        /// Both raisers check for null, so the events may be left without subscribers.
        /// </summary>
        private void OnViewList(ViewListEventArgs eventArgs)
        {
            if (ViewList != null)
            {
                ViewList(this, eventArgs);
            }
        }

        private void OnViewPurchase()
        {
            if (ViewPurchase != null)
            {
                ViewPurchase(this, EventArgs.Empty);
            }
        }

        private void LocalizeView()
        {            
            txtEmail.EmptyMessage = Localization.GetString("txtEmail.EmptyMessage");
            txtInvoiceId.EmptyMessage = Localization.GetString("txtInvoiceId.EmptyMessage");
        }
    }
}
