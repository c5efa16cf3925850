/*
 * Tests page 1's Add Rack popup through its rack grid. Generate logs in, opens the popup and
 * clicks Go with library, total, acronym and start number; Column reads one input per grid row,
 * and Rows fills a column and ticks rows for the next click. Seed library L1 holds R1 and R2 with
 * capacities 100 and 80, while tests that store racks use L2 and their own acronyms (K, N). A rack
 * already stored gets an Add Shelf button in its row, so counting those buttons counts stored
 * racks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace RackAllocation.Tests
{
    /// <summary>Page 1's Add Rack popup: generate, save, update and delete racks.</summary>
    public class RackEntryTests
    {
        const string M = Browser.Main;

        /// <summary>Opens the popup and generates Total racks of Acronym from 1 in the library.</summary>
        public static async Task<Browser> Generate(string acronym, string total, string library = "L2", string start = "1")
        {
            Browser browser = await Browser.LoggedIn();
            // The first click opens the popup; Go is only posted from it.
            await browser.Click("BtnAddRack");
            return await browser.Click("BtnRackEntryGo", new Dictionary<string, string>
            {
                [M + "ddlMaster_Lib"] = library, [M + "txt_TotalRack"] = total, [M + "txt_RackAcr"] = acronym, [M + "txt_RackstNo"] = start
            });
        }

        /// <summary>
        /// Values follow row order, as RowFields lists names in page order.
        /// </summary>
        public static List<string> Column(Browser browser, string grid, string id) => browser.RowFields(grid, id).Select(name => browser.Fields()[name]).ToList();

        /// <summary>Sets a column's boxes in every row, and ticks the rows given.</summary>
        public static Dictionary<string, string> Rows(Browser browser, string grid, string id, string value, params int[] ticked)
        {
            List<string> names = browser.RowFields(grid, id);
            // Every row's box of this column gets the same value.
            var values = names.ToDictionary(name => name, name => value);
            foreach (int row in ticked)
                values[names[row].Replace(id, "selectchk")] = "on";
            return values;
        }

        [Fact]
        public async Task AddRackOpensThePopupForTheSelectedLibraryAndClosesIt()
        {
            Browser browser = await Browser.LoggedIn();
            await browser.Click("BtnAddRack");
            Assert.True(browser.Shows("popwindow_RackEntry"));
            // The popup opens with the library first chosen on the page, L1.
            Assert.Equal("L1", browser.Value("ddlMaster_Lib"));
            await browser.Click("ImageButton3");
            Assert.False(browser.Shows("popwindow_RackEntry"));
        }

        [Fact]
        public async Task GoNumbersTheRacksAndBringsBackStoredOnes()
        {
            // The acronym " r " comes back trimmed and upper-cased as R.
            Browser browser = await Generate(" r ", "3", "L1");
            Assert.Equal("R", browser.Value("txt_RackAcr"));
            Assert.Equal(new[] { "R1", "R2", "R3" }, Column(browser, "GrdRackEntry", "txt_GrdRckNo"));
            // R1 and R2 are stored with capacities 100 and 80; R3 is only generated, so its box is
            // empty.
            Assert.Equal(new[] { "100", "80", "" }, Column(browser, "GrdRackEntry", "txt_GrdRckMaxCap"));
            // Available Copy: max capacity less what the rack's shelves hold (R1: 100 - 50 - 30).
            Assert.Contains(">20</span>", browser.Html);
            // Only the two stored racks get an Add Shelf button.
            Assert.Equal(2, browser.RowFields("GrdRackEntry", "btn_AddShelf").Count);
        }

        [Fact]
        public async Task GoAsksForMissingOrZeroValues()
        {
            // Each set leaves one value empty, or gives zero racks; every one is refused with the
            // same alert and no grid.
            foreach (var (total, acronym, start) in new[] { ("", "A", "1"), ("0", "A", "1"), ("2", "", "1"), ("2", "A", "") })
            {
                Browser browser = await Generate(acronym, total, start: start);
                Assert.Equal("Please enter Total No Of Racks, Rack Acronym and Rack Start No", browser.Alert());
                Assert.False(browser.Shows("GrdRackEntry"));
            }
        }

        [Fact]
        public async Task SaveUpdateAndDeleteRacks()
        {
            Browser browser = await Generate("K", "3");
            await browser.Click("BtnRackSave", Rows(browser, "GrdRackEntry", "txt_GrdRckMaxCap", "60"));
            Assert.Equal("Saved successfully", browser.Alert());
            Assert.Equal(new[] { "60", "60", "60" }, Column(browser, "GrdRackEntry", "txt_GrdRckMaxCap"));
            // All three racks are now stored, so each row has an Add Shelf button.
            Assert.Equal(3, browser.RowFields("GrdRackEntry", "btn_AddShelf").Count);

            // Every box is set to 75 but only row 1 is ticked, so only the second rack changes:
            // 60, 75, 60.
            var changed = Rows(browser, "GrdRackEntry", "txt_GrdRckMaxCap", "75", 1);
            await browser.Click("BtnRackUpdate", changed);
            Assert.Equal("Updated successfully", browser.Alert());
            Assert.Equal(new[] { "60", "75", "60" }, Column(browser, "GrdRackEntry", "txt_GrdRckMaxCap"));

            // Ticks row 2 only, the third rack.
            var tick = Rows(browser, "GrdRackEntry", "txt_GrdRckMaxCap", "60", 2);
            await browser.Click("BtnRackDelete", tick);
            Assert.True(browser.Shows("SureDivDeleteRack"));
            // Answering No closes the confirmation and leaves all three racks stored.
            await browser.Press(M + "btnDelRack_no");
            Assert.False(browser.Shows("SureDivDeleteRack"));
            Assert.Equal(3, browser.RowFields("GrdRackEntry", "btn_AddShelf").Count);
            await browser.Click("BtnRackDelete", tick);
            await browser.Press(M + "btnDeleteRack_yes");
            Assert.Equal("Deleted successfully", browser.Alert());
            // The deleted rack's row stays in the grid as an unsaved one, with an empty capacity.
            Assert.Equal(new[] { "60", "75", "" }, Column(browser, "GrdRackEntry", "txt_GrdRckMaxCap"));
        }

        [Fact]
        public async Task UpdateAndDeleteNeedATick()
        {
            Browser browser = await Generate("N", "1");
            await browser.Click("BtnRackUpdate");
            Assert.Equal("Please select the racks to update", browser.Alert());
            await browser.Click("BtnRackDelete");
            Assert.Equal("Please select the racks to delete", browser.Alert());
            // Without a tick, the delete confirmation is never shown.
            Assert.False(browser.Shows("SureDivDeleteRack"));
        }

        [Fact]
        public async Task PostbacksWithoutARegenerateKeepThePageStateSize()
        {
            Browser browser = await Generate("R", "3", "L1");
            // The length of the page's view state right after Go.
            int size = browser.Fields()["__VIEWSTATE"].Length;
            // Eight rounds of an error and its close; each one posts the view state back.
            for (int i = 0; i < 8; i++)
            {
                await browser.Click("BtnRackDelete");
                Assert.Equal("Please select the racks to delete", browser.Alert());
                await browser.Click("btn_errorclose");
            }
            // Those postbacks must leave the view state the same length as after Go.
            Assert.Equal(size, browser.Fields()["__VIEWSTATE"].Length);
        }

        [Fact]
        public async Task ARackWithShelvesIsNotDeleted()
        {
            Browser browser = await Generate("R", "1", "L1");
            // R1 of L1 has shelves, so confirming its delete is refused and its row keeps capacity
            // 100.
            await browser.Click("BtnRackDelete", Rows(browser, "GrdRackEntry", "txt_GrdRckMaxCap", "100", 0));
            await browser.Press(M + "btnDeleteRack_yes");
            Assert.Equal("Rack R1 cannot be deleted: it has shelves", browser.Alert());
            Assert.Equal(new[] { "100" }, Column(browser, "GrdRackEntry", "txt_GrdRckMaxCap"));
        }
    }
}
