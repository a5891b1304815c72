using System.Web;
using Velvarex.Licensing.Common.DataContracts;

namespace Velvarex.Commerce
{
    public static class SessionManager
    {
        /// <summary>
        /// The licensing credentials kept in the ASP.NET session; null until set.
        /// </summary>
        public static CredentialsDTO MarketingCredentials
        {
            get { return HttpContext.Current.Session["MarketingCredentials"] as CredentialsDTO; }
            set { HttpContext.Current.Session["MarketingCredentials"] = value; }
        }
    }
}
