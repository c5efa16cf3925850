using System.Web;
using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// The print user control (~/Usercontrols/NewPrintMaster.ascx): shows a printable copy of a
    /// report under the college name and the report's title, and opens the browser's print dialog.
    /// </summary>
    public class usercontrols_newprintmaster_ascx : UserControl
    {
        private string College;
        private string ReportTitle;
        private string ReportHtml;

        public void PrintReport(string CollegeName, string Title, string TableHtml)
        {
            College = CollegeName;
            ReportTitle = Title;
            ReportHtml = TableHtml;
            Visible = true;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Prints only in the request that was given a report.
            if (ReportHtml == null)
                return;
            writer.Write("<div class=\"printcopy\"><h2>" + HttpUtility.HtmlEncode(College) + "</h2><h3>"
                + HttpUtility.HtmlEncode(ReportTitle) + "</h3>" + ReportHtml + "</div>");
            writer.Write("<script type=\"text/javascript\">window.print();</script>");
        }
    }
}
