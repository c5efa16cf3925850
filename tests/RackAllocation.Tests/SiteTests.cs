/*
 * Exercises the site end to end through one Browser instance per test, which keeps its state
 * between Get and Post calls. Each test logs in or not, then checks the resulting Url and Html:
 * the login redirect, the first college's libraries, the reload after a college change, and the
 * end of the session on logout.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace RackAllocation.Tests
{
    public class SiteTests
    {
        [Fact]
        public async Task WithoutSessionThePageSendsToLogin()
        {
            // A fresh Browser has no session, so asking for Page1 lands on the login page.
            Browser browser = await new Browser().Get(Browser.Page1);
            Assert.Equal("/Login.aspx", browser.Url);
        }

        [Fact]
        public async Task LoginOpensThePageWithCollegesAndLibraries()
        {
            Browser browser = await Browser.LoggedIn();
            Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
            Assert.Equal(Browser.Page1, browser.Url);
            Assert.Contains(">Arts and Science College</option>", browser.Html);
            Assert.Contains(">Central Library</option>", browser.Html);
            Assert.DoesNotContain(">Engineering Library</option>", browser.Html);
            // Menu0 is shown, Menu1 (Library module) hidden.
            Assert.Contains("Rack Allocation", browser.Html);
            Assert.DoesNotContain("ctl00_Menu1", browser.Html);
            Assert.Equal("1001", browser.Fields()["ctl00$hidOUserName"]);
            Assert.Contains("LibraryRackAllocationEntry", browser.Fields()["ctl00$hidWebServiceNameSingleEntry"]);
        }

        [Fact]
        public async Task CollegeChangeReloadsItsLibraries()
        {
            Browser browser = await Browser.LoggedIn();
            // Posting college 2 as the dropdown's new value must swap the library list to that
            // college's libraries.
            await browser.Post(new Dictionary<string, string> { [Browser.Main + "ddl_collegename"] = "2" }, Browser.Main + "ddl_collegename");
            Assert.Contains(">Engineering Library</option>", browser.Html);
            Assert.DoesNotContain(">Central Library</option>", browser.Html);
        }

        [Fact]
        public async Task LogoutClearsTheSession()
        {
            Browser browser = await Browser.LoggedIn();
            await browser.Post(new Dictionary<string, string>(), "ctl00$LnkLogout");
            Assert.Equal("/Login.aspx", browser.Url);
            // Asking for Page1 again shows the session itself is gone, not just that logout
            // redirected once.
            await browser.Get(Browser.Page1);
            Assert.Equal("/Login.aspx", browser.Url);
        }
    }
}
