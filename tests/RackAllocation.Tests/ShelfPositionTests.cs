/*
 * Tests the shelf popup and the position popup of page 1. OpenShelves uses RackEntryTests'
 * Generate, Rows and Column, imported statically, to store one rack with capacity 90 and two
 * shelves in L2 and open its shelf popup; each test gives it its own acronym (F, G, H, J) so
 * stored racks never collide. ShelfGo then numbers the shelves. Tests that need stored shelves
 * with positions go instead through the rack map's seed rack R1 in L1 with RackMasterShelf. The
 * popups report through the same alert box and grids as the rack popup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using static RackAllocation.Tests.RackEntryTests;

namespace RackAllocation.Tests
{
    /// <summary>Page 1's shelf popup and position popup.</summary>
    public class ShelfPositionTests
    {
        const string M = Browser.Main;

        /// <summary>Saves rack Acronym1 (capacity 90, two shelves) in L2 and opens its shelf popup.</summary>
        static async Task<Browser> OpenShelves(string acronym)
        {
            Browser browser = await Generate(acronym, "1");
            // Generate made a single row, so every row here is that one rack.
            var values = Rows(browser, "GrdRackEntry", "txt_GrdRckMaxCap", "90");
            // The rack's shelf count, which becomes the popup's No. Of Shelves.
            values[browser.RowFields("GrdRackEntry", "txt_GrdNoOfShlfinRck")[0]] = "2";
            await browser.Click("BtnRackSave", values);
            // Add Shelf is a plain button, so its row's name is posted as the submitter.
            return await browser.Press(browser.RowFields("GrdRackEntry", "btn_AddShelf")[0]);
        }

        static Task<Browser> ShelfGo(Browser browser) =>
            browser.Click("BtnShlfGo", new Dictionary<string, string> { [M + "txt_ShlfAcr"] = " s", [M + "txt_ShlfStNo"] = "1" });

        [Fact]
        public async Task ShelfPopupOpensForTheRackAndCloses()
        {
            Browser browser = await OpenShelves("F");
            Assert.True(browser.Shows("DivShelfEntry"));
            Assert.Equal(new[] { "F1", "90", "2" }, new[] { "txt_ShlfRackNo", "txt_ShlfRackMax", "txt_NORinShlf" }.Select(browser.Value));
            await browser.Click("ImageButton1");
            Assert.False(browser.Shows("DivShelfEntry"));
        }

        [Fact]
        public async Task ShelfGoNumbersTheShelvesOrAsksForMissingValues()
        {
            Browser browser = await OpenShelves("G");
            // The shelf count comes from the rack, but acronym and start number are missing, so
            // the page refuses.
            await browser.Click("BtnShlfGo");
            Assert.Equal("Please enter No. Of Shelves In Rack, Shelf Acronym and Shelf Start Number", browser.Alert());
            await ShelfGo(browser);
            Assert.Equal("S", browser.Value("txt_ShlfAcr"));
            // Two shelves, the count saved with the rack.
            Assert.Equal(new[] { "S1", "S2" }, Column(browser, "GrdShelfEntry", "txt_GrdShlfNo"));
            // Generated shelves are not stored yet, so no row has an Add Position button.
            Assert.Empty(browser.RowFields("GrdShelfEntry", "btn_AddPos"));
        }

        [Fact]
        public async Task SaveUpdateAndDeleteShelves()
        {
            Browser browser = await ShelfGo(await OpenShelves("H"));
            await browser.Click("BtnShlfSave", Rows(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap", "30"));
            Assert.Equal("Saved successfully", browser.Alert());
            Assert.Equal(new[] { "30", "30" }, Column(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap"));
            // Once stored, both shelves get an Add Position button.
            Assert.Equal(2, browser.RowFields("GrdShelfEntry", "btn_AddPos").Count);

            await browser.Click("BtnShlfUpdate");
            Assert.Equal("Please select the shelves to update", browser.Alert());
            // Every box is set to 25 but only row 1 is ticked, so only S2 changes: 30, 25.
            await browser.Click("BtnShlfUpdate", Rows(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap", "25", 1));
            Assert.Equal("Updated successfully", browser.Alert());
            Assert.Equal(new[] { "30", "25" }, Column(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap"));

            await browser.Click("BtnShlfDel");
            Assert.Equal("Please select the shelves to delete", browser.Alert());
            // Ticks row 1 only, shelf S2.
            var tick = Rows(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap", "30", 1);
            await browser.Click("BtnShlfDel", tick);
            Assert.Contains("Are You Sure to Delete this Shelf?", browser.Html);
            await browser.Press(M + "btn_DeleteShelfNo");
            Assert.False(browser.Shows("SureDivDeleteShelf"));
            await browser.Click("BtnShlfDel", tick);
            await browser.Press(M + "btn_DeleteShelfYes");
            Assert.Equal("Deleted successfully", browser.Alert());
            // The deleted shelf's row stays as an unsaved one, with an empty capacity.
            Assert.Equal(new[] { "30", "" }, Column(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap"));
        }

        [Fact]
        public async Task AShelfWithPositionsIsNotDeleted()
        {
            // Cell 0 opens the shelf popup of seed rack R1, whose shelf S1 has positions.
            Browser browser = await RackMasterShelf("0");
            await ShelfGo(browser);
            // Ticks row 0, S1.
            await browser.Click("BtnShlfDel", Rows(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap", "50", 0));
            await browser.Press(M + "btn_DeleteShelfYes");
            Assert.Equal("Shelf S1 cannot be deleted: it has positions", browser.Alert());
            // Available Copy of S1: 50 less its positions' 20 and 10.
            Assert.Contains(">20</span>", browser.Html);
        }

        /// <summary>Picks the cell of rack R1 (L1) in the rack map.</summary>
        static async Task<Browser> RackMasterShelf(string cell)
        {
            Browser browser = await Browser.LoggedIn();
            await browser.Click("btngo");
            // The cell index picks a column of R1's row: 0 the rack cell, which opens its shelves,
            // 1 or 2 a shelf cell, which opens its positions.
            return await browser.Post(new Dictionary<string, string> { [M + "SelectedGridCellIndex"] = cell }, M + "GrdRackMaster", "Select$0");
        }

        [Fact]
        public async Task PositionPopupOpensFromAShelfRowAndCloses()
        {
            Browser browser = await ShelfGo(await OpenShelves("J"));
            await browser.Click("BtnShlfSave", Rows(browser, "GrdShelfEntry", "txt_GrdShlfMaxCap", "30"));
            // Newly saved shelves start with no positions.
            Assert.Equal(new[] { "0", "0" }, Column(browser, "GrdShelfEntry", "txt_GrdNoOfPosinShlf"));
            // Row 1 is S2, just saved with capacity 30.
            await browser.Press(browser.RowFields("GrdShelfEntry", "btn_AddPos")[1]);
            Assert.True(browser.Shows("DivPosEntry"));
            Assert.Equal(new[] { "S2", "30", "0" }, new[] { "Txt_PosShlfNo", "Txt_PosShlfSMC", "Txt_NOPShlf" }.Select(browser.Value));
            await browser.Click("ImageButton2");
            Assert.False(browser.Shows("DivPosEntry"));
        }

        [Fact]
        public async Task SaveUpdateAndDeletePositions()
        {
            // Cell 2 is R1's second shelf cell, whose position popup is used here.
            Browser browser = await RackMasterShelf("2");
            var numbers = new Dictionary<string, string> { [M + "Txt_NOPShlf"] = "2", [M + "txt_PosAcr"] = "p ", [M + "txt_PosStNo"] = "1" };
            // Posted without acronym or start number, so the page refuses.
            await browser.Click("BtnPosGo");
            Assert.Equal("Please enter No. Of Position In Shelf, Position Acronym and Position Start Number", browser.Alert());
            await browser.Click("BtnPosGo", numbers);
            Assert.Equal(new[] { "P1", "P2" }, Column(browser, "GrdPosEntry", "txt_GrdPosNo"));
            // Update stays disabled while the generated positions are unsaved.
            Assert.Contains("BtnPosUpdate\" disabled=\"disabled\"", browser.Html);

            await browser.Click("BtnPosSave", Rows(browser, "GrdPosEntry", "txt_GrdPosMaxCap", "10"));
            Assert.Equal("Saved successfully", browser.Alert());
            Assert.Equal(new[] { "10", "10" }, Column(browser, "GrdPosEntry", "txt_GrdPosMaxCap"));
            Assert.DoesNotContain("BtnPosUpdate\" disabled=\"disabled\"", browser.Html);

            var changed = Rows(browser, "GrdPosEntry", "txt_GrdPosMaxCap", "10");
            // The last key is the last row's box, since Rows adds names in row order and ticks
            // none here; positions update without a tick.
            changed[changed.Keys.Last()] = "12";
            await browser.Click("BtnPosUpdate", changed);
            Assert.Equal("Updated successfully", browser.Alert());
            Assert.Equal(new[] { "10", "12" }, Column(browser, "GrdPosEntry", "txt_GrdPosMaxCap"));
            // Available Copy of a position is its max capacity.
            Assert.Contains(">12</span>", browser.Html);

            // Unlike racks and shelves, deleting positions needs no tick and goes straight to the
            // confirmation.
            await browser.Click("BtnPosDel");
            Assert.True(browser.Shows("SureDivDeletePosition"));
            await browser.Press(M + "btn_DeletePosNo");
            // No leaves both positions stored.
            Assert.Equal(new[] { "10", "12" }, Column(browser, "GrdPosEntry", "txt_GrdPosMaxCap"));
            await browser.Click("BtnPosDel");
            await browser.Press(M + "btn_DeletePosYes");
            Assert.Equal("Deleted successfully", browser.Alert());
            // Yes deletes every position of the shelf, so both rows are left unsaved, with empty
            // capacities.
            Assert.Equal(new[] { "", "" }, Column(browser, "GrdPosEntry", "txt_GrdPosMaxCap"));
        }
    }
}
