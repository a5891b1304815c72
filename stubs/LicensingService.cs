// Stand-in for the licensing server's client library, which cannot be had here. It is a licence
// server, so this stand-in always refuses: no login and no registration is ever accepted.
using System;
using Velvarex.Licensing.Common.DataContracts;

namespace Velvarex.Licensing.Common
{
    public class LicensingService : IDisposable
    {
        public LicensingService()
        {
        }

        public LicensingService(CredentialsDTO credentials)
        {
        }

        public bool CanLogin()
        {
            return false;
        }

        public bool Register(UserDTO user)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}

namespace Velvarex.Licensing.Common.DataContracts
{
    public class CredentialsDTO
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class UserDTO
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class OrderQueryDTO
    {
        public Enums.OrderSources OrderSource { get; set; }
        public string Email { get; set; }
        public string InvoiceId { get; set; }
        public string LicenseKey { get; set; }
    }
}

namespace Velvarex.Licensing.Common.Enums
{
    public enum OrderSources
    {
        Marketplace,
        CompUsed
    }
}
