/*
 * End-to-end checks of the running page: each test drives a fresh Browser through a GET and then
 * postbacks that carry the previous answer's hidden fields, and asserts on the rendered HTML.
 * xUnit builds a new class instance per test, so each test gets its own HttpClient and session.
 * Typed inputs and radio choices have to be posted explicitly, since Browser copies only hidden
 * fields.
 */
using System.Text.RegularExpressions;

namespace Velvarex.Modules.Core.Admin.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Posts the marketplace lookup choice, as a browser would post the checked radio button.
        /// </summary>
        private const string Marketplace = "ucLookup$LookupBy=rbLookupDnnMarketplaceOrder";
        private readonly Browser _browser = new Browser();

        [Fact]
        public async Task FirstRequestShowsLoginChoiceLoginFormAndLookupHints()
        {
            var page = await _browser.Get();
            Assert.Contains("<label for=\"ucLogin_rblLoginOptions_0\">Log in</label>", page);
            Assert.Contains("<label for=\"ucLogin_rblLoginOptions_1\">Register</label>", page);
            Assert.Contains("name=\"ucLogin$txtLoginUsername\"", page);
            Assert.Contains("name=\"ucLogin$txtLoginPassword\"", page);
            // These hints render from RadTextBox.EmptyMessage, which sets the placeholder
            // attribute.
            Assert.Contains("name=\"ucLookup$txtEmail\" id=\"ucLookup_txtEmail\" placeholder=\"Marketplace email\"", page);
            Assert.Contains("name=\"ucLookup$txtInvoiceId\" id=\"ucLookup_txtInvoiceId\" placeholder=\"Marketplace invoice id\"", page);
            Assert.Contains("name=\"ucLookup$txtLicenseKey\"", page);
        }

        [Fact]
        public async Task ChoosingRegisterOrLoginSwitchesTheView()
        {
            await _browser.Get();
            // Making the radio list the __EVENTTARGET runs its change handling, and the field
            // carries the chosen option.
            var page = await _browser.Post("ucLogin$rblLoginOptions", "ucLogin$rblLoginOptions=Register", Marketplace);
            Assert.Contains("name=\"ucLogin$txtConfirmPassword\"", page);
            Assert.DoesNotContain("name=\"ucLogin$txtLoginUsername\"", page);
            // Two matches mean both options of the list still render after the switch.
            Assert.Equal(2, Regex.Matches(page, "name=\"ucLogin\\$rblLoginOptions\"").Count);

            page = await _browser.Post("ucLogin$rblLoginOptions", "ucLogin$rblLoginOptions=Login", Marketplace);
            Assert.Contains("name=\"ucLogin$txtLoginUsername\"", page);
            Assert.DoesNotContain("name=\"ucLogin$txtConfirmPassword\"", page);
            Assert.Equal(2, Regex.Matches(page, "name=\"ucLogin\\$rblLoginOptions\"").Count);
        }

        [Fact]
        public async Task LoginNeedsBothFieldsAndIsRefusedByTheLicensingServer()
        {
            await _browser.Get();
            var page = await _browser.Post("ucLogin$btnLogin", Marketplace);
            Assert.Contains(">Username is required.</span>", page);
            Assert.Contains(">Password is required.</span>", page);

            // With both fields filled, validation passes, yet the login form stays, the msg span
            // stays empty and no ViewList text appears: the licensing service refused the login.
            page = await _browser.Post("ucLogin$btnLogin", Marketplace, "ucLogin$txtLoginUsername=merchant", "ucLogin$txtLoginPassword=secret");
            Assert.DoesNotContain("is required.", page);
            Assert.Contains("name=\"ucLogin$txtLoginUsername\"", page);
            Assert.Contains("<span id=\"ucLogin_msg\"></span>", page);
            Assert.DoesNotContain("purchase list", page);
        }

        [Fact]
        public async Task RegisterNeedsAMatchingConfirmation()
        {
            await _browser.Get();
            await _browser.Post("ucLogin$rblLoginOptions", "ucLogin$rblLoginOptions=Register", Marketplace);
            // The Register choice is posted again alongside the registration fields, as a real
            // browser would send the still-checked option.
            var page = await _browser.Post("ucLogin$btnRegister", "ucLogin$rblLoginOptions=Register", Marketplace,
                "ucLogin$txtEmail=merchant@example.com", "ucLogin$txtUsername=merchant",
                "ucLogin$txtPassword=secret", "ucLogin$txtConfirmPassword=other");
            Assert.Contains(">The passwords do not match.</span>", page);
            Assert.DoesNotContain("is required.", page);
        }

        [Fact]
        public async Task MarketplaceLookupRaisesItsQueryAndKeepsTheHints()
        {
            await _browser.Get();
            var page = await _browser.Post("ucLookup$btnLookup", Marketplace,
                "ucLookup$txtEmail=buyer@example.com", "ucLookup$txtInvoiceId=INV-42");
            // The expected text ends with an empty licence key, since only email and invoice id
            // were posted; the closing span pins the label's end.
            Assert.Contains("The purchase list was asked for. Source: Marketplace; email: buyer@example.com; invoice id: INV-42; licence key: </span>", page);
            Assert.Contains("placeholder=\"Marketplace email\"", page);
            Assert.Contains("placeholder=\"Marketplace invoice id\"", page);
        }

        [Fact]
        public async Task ComplimentaryLookupRaisesTheLicenceKey()
        {
            await _browser.Get();
            // Only the complimentary option and key are posted, so the source reads CompUsed and
            // email and invoice id come back empty.
            var page = await _browser.Post("ucLookup$btnLookup", "ucLookup$LookupBy=rbLookupCompLicenseOrder", "ucLookup$txtLicenseKey=KEY-7");
            Assert.Contains("Source: CompUsed; email: ; invoice id: ; licence key: KEY-7</span>", page);
        }

        [Fact]
        public async Task PurchaseShowsThePurchaseView()
        {
            var page = await _browser.Get();
            // The purchase view stays absent until btnPurchase raises ViewPurchase.
            Assert.DoesNotContain("Purchase a licence", page);
            page = await _browser.Post("ucLookup$btnPurchase", Marketplace);
            Assert.Contains("<h2>Purchase a licence</h2>", page);
        }
    }
}
