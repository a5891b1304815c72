using System.Net;
using System.Text.RegularExpressions;

namespace Velvarex.Modules.Core.Admin.Tests
{
    /// <summary>
    /// Talks to the started site (SITE_URL) as a browser does: GET Default.aspx, then POST the form
    /// back with the last answer's hidden fields, keeping the session cookie.
    /// </summary>
    public class Browser
    {
        private static readonly string Url = (Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/") + "Default.aspx";
        private readonly HttpClient _client = new HttpClient();

        public string Page { get; private set; }

        public async Task<string> Get()
        {
            return Page = await _client.GetStringAsync(Url);
        }

        /// <summary>Posts back with __EVENTTARGET set to target and the given fields ("name=value").</summary>
        public async Task<string> Post(string target, params string[] fields)
        {
            var form = Regex.Matches(Page, "type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            form["__EVENTTARGET"] = target;
            foreach (var field in fields)
            {
                var parts = field.Split('=', 2);
                form[parts[0]] = parts[1];
            }
            var response = await _client.PostAsync(Url, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return Page = await response.Content.ReadAsStringAsync();
        }
    }
}
