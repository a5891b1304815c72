/*
 * Code-behind with an empty Page_Load, so the control adds no server-side logic of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using Velvarex.Modules.Core.Admin.AppCode;

namespace Velvarex.Modules.Core.Admin.Controls
{
    public partial class LicensingPurchase : HccUserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
