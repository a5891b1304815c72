/*
 * Relays the licensing controls' events to this page: a ViewList from either control writes a
 * summary of its lookup query into lblViewList, and the lookup control's ViewPurchase makes the
 * purchase control visible. The handlers are attached in OnInit, before postback events are
 * raised.
 */
using System;
using System.Web;
using System.Web.UI;
using Velvarex.Modules.Core.Admin.Controls;

namespace Velvarex.Modules.Core.Admin
{
    /// <summary>
    /// Hosts the licensing controls: shows the purchase view on ViewPurchase and says what
    /// ViewList asked for.
    /// </summary>
    public partial class Default : Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            ucLogin.ViewList += ucLicensing_ViewList;
            ucLookup.ViewList += ucLicensing_ViewList;
            ucLookup.ViewPurchase += ucLookup_ViewPurchase;
        }

        private void ucLicensing_ViewList(object sender, ViewListEventArgs e)
        {
            string text = "The purchase list was asked for.";
            var query = e.OrderLookupQuery;
            // Without a query, only the fixed sentence is shown.
            if (query != null)
            {
                text += string.Format(" Source: {0}; email: {1}; invoice id: {2}; licence key: {3}",
                    query.OrderSource, query.Email, query.InvoiceId, query.LicenseKey);
            }
            // Label renders Text unencoded, so the typed values are HTML-encoded first.
            lblViewList.Text = HttpUtility.HtmlEncode(text);
        }

        private void ucLookup_ViewPurchase(object sender, EventArgs e)
        {
            ucPurchase.Visible = true;
        }
    }
}
