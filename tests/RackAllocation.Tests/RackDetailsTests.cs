/*
 * Tests the rack details page, which has no master page, so its fields post under bare names such
 * as txtlibraryrack and not under Browser.Main. Each test opens a fresh logged-in session on the
 * page and posts a form built by Rack, naming the pressed button as a key. The page answers in
 * startup alerts, so tests look for alert("…") in the raw Html. Each test stores its own rack (D1
 * to D4); the delete and refresh tests also rely on seed rack R1, which has shelves and two
 * shelves' count.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace RackAllocation.Tests
{
    /// <summary>The rack details screen, ~/LibraryRackAllocation.aspx.</summary>
    public class RackDetailsTests
    {
        /// <summary>
        /// Sits at the site root, unlike Browser.Page1 under LibraryMod.
        /// </summary>
        const string Page2 = "/LibraryRackAllocation.aspx";

        /// <summary>
        /// A complete, valid form; button names the key that marks which button was pressed, and
        /// the remark goes in lower case.
        /// </summary>
        static Dictionary<string, string> Rack(string rack, string shelves, string type = "Single Sided", string button = "BtnGoAdd") => new Dictionary<string, string>
        {
            ["txtlibraryrack"] = rack, ["txtLibShelf"] = shelves, ["ddlPosition"] = "First Floor",
            ["ddlRackType"] = type, ["ddlRackCategory"] = "Books", ["txtRemark"] = "near door", [button] = "x"
        };

        /// <summary>
        /// Reads a bare field name and throws KeyNotFoundException when the page did not render it.
        /// </summary>
        static string Value(Browser browser, string id) => browser.Fields()[id];

        /// <summary>
        /// A new session per call, so no test sees another test's cookies or page state.
        /// </summary>
        static async Task<Browser> Send(Dictionary<string, string> values)
        {
            Browser browser = await Browser.LoggedIn(Page2);
            return await browser.Post(values);
        }

        [Fact]
        public async Task AddSavesTheRackAndRefusesItTwice()
        {
            Browser browser = await Send(Rack("D1", "3"));
            Assert.Contains("Saved successfully", browser.Html);
            Assert.Equal("D1", Value(browser, "txtlibraryrack"));
            // The page stores and shows the remark upper-cased: "near door" comes back as "NEAR
            // DOOR".
            Assert.Equal("NEAR DOOR", Value(browser, "txtRemark"));
            // Refused again on a second click: the rack field keeps the rack, not the message.
            foreach (var values in new[] { Rack("D1", "3"), new Dictionary<string, string> { ["BtnGoAdd"] = "x" } })
            {
                // The second set posts only the button, so the rest of the form goes back exactly
                // as the page rendered it.
                await browser.Post(values);
                Assert.Contains("alert(\"Given library rack master details already exists.You cannot add.\")", browser.Html);
                Assert.Equal("D1", Value(browser, "txtlibraryrack"));
            }
        }

        [Fact]
        public async Task AddAsksForEachMissingValue()
        {
            // Only the button, so every field posts as the fresh page left it, empty.
            Browser browser = await Send(new Dictionary<string, string> { ["BtnGoAdd"] = "x" });
            Assert.Contains("alert(\"Please enter library rack details\")", browser.Html);
            // The rest filled in and Add again, the rack field as the page left it: still refused.
            var rest = Rack("D2", "2");
            // Dropping the key posts the rack box as the page rendered it, which the check below
            // shows is "".
            rest.Remove("txtlibraryrack");
            await browser.Post(rest);
            Assert.Contains("alert(\"Please enter library rack details\")", browser.Html);
            Assert.Equal("", Value(browser, "txtlibraryrack"));
            // The other fields keep what the page echoed from the previous post; only the shelf
            // count is blanked.
            await browser.Post(new Dictionary<string, string> { ["txtlibraryrack"] = "D2", ["txtLibShelf"] = "", ["BtnGoAdd"] = "x" });
            Assert.Contains("alert(\"Please enter library rack number of shelve\")", browser.Html);
            Assert.Equal("", Value(browser, "txtLibShelf"));
            foreach (var (list, message) in new[] { ("ddlPosition", "library rack position"), ("ddlRackType", "library rack type"), ("ddlRackCategory", "library rackcategory") })
            {
                var values = Rack("D2", "2");
                // Each pass resets one list to its placeholder option while the others stay valid,
                // so each message is tested alone.
                values[list] = "Select";
                await browser.Post(values);
                Assert.Contains("alert(\"Please select " + message + "\")", browser.Html);
            }
        }

        [Fact]
        public async Task UpdateChangesTheRackUnlessNothingChanged()
        {
            Browser browser = await Send(Rack("D3", "3"));
            // Same rack name with a new shelf count and type, sent with the update button.
            await browser.Post(Rack("D3", "5", "Double Sided", "BtnGoUpdate"));
            Assert.Contains("alert(\"Updated successfully\")", browser.Html);
            Assert.Equal("5", Value(browser, "txtLibShelf"));
            Assert.Equal("Double Sided", Value(browser, "ddlRackType"));
            // Repeating the same values, or posting the form unchanged, is refused as a duplicate.
            foreach (var values in new[] { Rack("D3", "5", "Double Sided", "BtnGoUpdate"), new Dictionary<string, string> { ["BtnGoUpdate"] = "x" } })
            {
                await browser.Post(values);
                Assert.Contains("alert(\"Given library rack master details already exists.You cannot update.\")", browser.Html);
                Assert.Equal("D3", Value(browser, "txtlibraryrack"));
            }
        }

        [Fact]
        public async Task DeleteRemovesTheRackButNotOneWithShelves()
        {
            Browser browser = await Send(Rack("D4", "1"));
            await browser.Post(new Dictionary<string, string> { ["txtlibraryrack"] = "D4", ["BtnGoDel"] = "x" });
            Assert.Contains("alert(\"Deleted successfully\")", browser.Html);
            // D4 is gone after the first delete, so the second one finds nothing to delete.
            await browser.Post(new Dictionary<string, string> { ["txtlibraryrack"] = "D4", ["BtnGoDel"] = "x" });
            Assert.Contains("alert(\"Not deleted\")", browser.Html);
            // R1 of the seed data has shelves.
            await browser.Post(new Dictionary<string, string> { ["txtlibraryrack"] = "R1", ["BtnGoDel"] = "x" });
            Assert.Contains("alert(\"Selected Rack Name cannot be deleted\")", browser.Html);
        }

        [Fact]
        public async Task RefreshFillsTheFormFromTheStoredRacks()
        {
            // Refresh fills the form from the stored racks; R1 comes first with its 2 shelves.
            Browser browser = await Send(new Dictionary<string, string> { ["BtnRefresh"] = "x" });
            Assert.Equal("R1", Value(browser, "txtlibraryrack"));
            Assert.Equal("2", Value(browser, "txtLibShelf"));
            // Page 2 has no master page: none of page 1's header.
            Assert.DoesNotContain("LnkLogout", browser.Html);
        }
    }
}
