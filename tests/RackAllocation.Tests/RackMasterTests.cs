/*
 * Tests page 1's rack map. Go logs in, switches college by an autopostback of ddl_collegename only
 * when asked, then clicks btngo with a library and rack number. The map renders a row per rack:
 * the rack number cell followed by one cell per shelf, which the regexes match. Seed data gives L1
 * racks R1 (S1, S2) and R2 (S1); college 2's library L3 has more than a hundred racks named E1
 * upwards. A row's cells also open the shelf and position popups, chosen by SelectedGridCellIndex.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace RackAllocation.Tests
{
    /// <summary>Page 1's rack map (Go), paging, picking a cell, Excel export and print.</summary>
    public class RackMasterTests
    {
        const string M = Browser.Main;

        /// <summary>
        /// Defaults: every rack of L1 in college 1.
        /// </summary>
        static async Task<Browser> Go(string rackNo = "", string college = "1", string library = "L1")
        {
            Browser browser = await Browser.LoggedIn();
            // College 1 is taken as the one shown after login, so only another college needs the
            // postback, with the list as event target.
            if (college != "1")
                await browser.Post(new Dictionary<string, string> { [M + "ddl_collegename"] = college }, M + "ddl_collegename");
            return await browser.Click("btngo", new Dictionary<string, string> { [M + "ddlLibrary"] = library, [M + "txt_RackNo"] = rackNo });
        }

        [Fact]
        public async Task GoShowsTheLibrarysRacksWithTheirShelves()
        {
            Browser browser = await Go();
            Assert.True(browser.Shows("GrdRackMaster") && browser.Shows("print"));
            Assert.Matches(">R1</td><td[^>]*>S1</td><td[^>]*>S2</td>", browser.Html);
            Assert.Matches(">R2</td><td[^>]*>S1</td>", browser.Html);
            browser = await Go("R2");
            // A rack number limits the map to that rack.
            Assert.DoesNotContain(">R1</td>", browser.Html);
        }

        [Fact]
        public async Task GoWithNothingFoundSaysSoAndHidesTheGrid()
        {
            Browser browser = await Go("NONE");
            Assert.Equal("No racks found", browser.Alert());
            Assert.False(browser.Shows("GrdRackMaster"));
            await browser.Press(M + "btn_errorclose");
            // Closing the error box stops it being rendered.
            Assert.Null(browser.Alert());
        }

        [Fact]
        public async Task PagingShowsTheNextHundredRacks()
        {
            Browser browser = await Go(college: "2", library: "L3");
            Assert.Contains(">E100</td>", browser.Html);
            Assert.DoesNotContain(">E101</td>", browser.Html);
            // The pager's postback: event target the grid, argument Page$2.
            await browser.Post(new Dictionary<string, string>(), M + "GrdRackMaster", "Page$2");
            Assert.Contains(">E101</td>", browser.Html);
            Assert.DoesNotContain(">E100</td>", browser.Html);
        }

        [Fact]
        public async Task PickingARackCellOpensItsShelvesAndAShelfCellItsPositions()
        {
            Browser browser = await Go();
            // Select$0 picks row 0 (R1); cell 0 is the rack number, which opens its shelf popup.
            await browser.Post(new Dictionary<string, string> { [M + "SelectedGridCellIndex"] = "0" }, M + "GrdRackMaster", "Select$0");
            Assert.True(browser.Shows("DivShelfEntry"));
            Assert.Equal(new[] { "R1", "100", "2" }, new[] { "txt_ShlfRackNo", "txt_ShlfRackMax", "txt_NORinShlf" }.Select(browser.Value));
            browser = await Go();
            // Cell 1 of the same row is shelf S1, which opens its position popup.
            await browser.Post(new Dictionary<string, string> { [M + "SelectedGridCellIndex"] = "1" }, M + "GrdRackMaster", "Select$0");
            Assert.True(browser.Shows("DivPosEntry"));
            // S1 holds 50 copies in 2 positions.
            Assert.Equal(new[] { "S1", "50", "2" }, new[] { "Txt_PosShlfNo", "Txt_PosShlfSMC", "Txt_NOPShlf" }.Select(browser.Value));
        }

        [Fact]
        public async Task ExcelNeedsAReportNameAndSendsTheRacks()
        {
            Browser browser = await Go("R2");
            await browser.Click("btnExcel");
            // Without a report name the page only asks for one.
            Assert.Contains("Please enter your report name", browser.Html);
            await browser.Click("btnExcel", new Dictionary<string, string> { [M + "txtexcelname"] = "racks" });
            Assert.Equal("application/vnd.ms-excel", browser.Response.Content.Headers.ContentType.MediaType);
            Assert.Contains("filename=\"racks.xls\"", browser.Response.Content.Headers.GetValues("Content-Disposition").First());
            // The reply is the file itself: the map's rows as a bare HTML table sent as an Excel
            // file named after the report.
            Assert.Equal("<table border=\"1\"><tr><td>R2</td><td>S1</td></tr></table>", browser.Html);
        }

        [Fact]
        public async Task PrintShowsTheRacksUnderTheCollegeAndOpensThePrintDialog()
        {
            Browser browser = await Go("R2");
            await browser.Click("btnprintmasterhed");
            // The print user control writes the college name, then a title with the library name,
            // then the same table as the export.
            Assert.Contains("<h2>Arts and Science College</h2><h3>Rack Master - Central Library</h3><table border=\"1\"><tr><td>R2</td><td>S1</td></tr></table>", browser.Html);
            Assert.Contains("window.print();", browser.Html);
        }
    }
}
