/*
 * Drives the running site over HTTP the way a browser would, for xUnit tests. One HttpClient with
 * a cookie container keeps the login session across calls, and Keep stores each reply as Url, Html
 * and Response. Post scrapes the last page's form fields (Fields), sets the postback event fields,
 * lays the caller's values over them and posts back to the same Url, so every Post needs an
 * earlier Get or Post. Click and Press add the submit values for image and plain buttons, while
 * Value, Shows, Alert and RowFields read the last page. The assembly attribute makes all the tests
 * run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RackAllocation.Tests
{
    /// <summary>
    /// Drives the running site (SITE_URL) as a browser does: a cookie session, GETs, and full
    /// postbacks of the page's form fields.
    /// </summary>
    public class Browser
    {
        /// <summary>
        /// LoggedIn treats the login post as already ending on this page, so it does no further Get
        /// for it.
        /// </summary>
        public const string Page1 = "/LibraryMod/LibraryRackAllocation.aspx";
        /// <summary>
        /// The name prefix of page 1's content controls in posted fields; Shows and Alert look for
        /// the matching id prefix, ctl00_MainContent_.
        /// </summary>
        public const string Main = "ctl00$MainContent$";
        static readonly string Site = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
        /// <summary>
        /// The handler follows redirects, so Keep's RequestUri is the final request, and Url names
        /// the page actually shown.
        /// </summary>
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site) };

        public string Url { get; private set; }
        public string Html { get; private set; }
        public HttpResponseMessage Response { get; private set; }

        public async Task<Browser> Get(string path)
        {
            Keep(await client.GetAsync(path));
            return this;
        }

        public static async Task<Browser> LoggedIn(string path = Page1)
        {
            Browser browser = await new Browser().Get("/Login.aspx");
            // Post sends the login page's own fields, hidden state included, with these two values
            // on top.
            await browser.Post(new Dictionary<string, string> { ["TxtUserName"] = "1001", ["BtnLogin"] = "Login" });
            return path == Page1 ? browser : await browser.Get(path);
        }

        void Keep(HttpResponseMessage response)
        {
            Response = response;
            Url = response.RequestMessage.RequestUri.AbsolutePath;
            // Reads the body synchronously, so Html is complete before the awaiting caller goes
            // on.
            Html = response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The form's fields as the browser would post them: ticked boxes, selected options.</summary>
        public Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            // Only double-quoted attributes are seen, because Attr matches name="…" and nothing
            // else.
            foreach (Match input in Regex.Matches(Html, "<input([^>]*)>"))
            {
                string name = Attr(input.Groups[1].Value, "name"), type = Attr(input.Groups[1].Value, "type") ?? "text";
                // As a browser does, this skips buttons (their name goes only with the click) and
                // unticked boxes; a box counts as ticked when "checked" appears anywhere in its
                // tag.
                if (name == null || type == "submit" || type == "image" || (type == "checkbox" && !input.Value.Contains("checked")))
                    continue;
                // A ticked box with no value attribute posts "on", the browser default.
                fields[name] = Attr(input.Groups[1].Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)>").Select(o => o.Groups[1].Value).ToList();
                // With no option marked selected, the first one is posted, as for a single-choice
                // list; a list with no options posts "".
                string chosen = options.FirstOrDefault(o => o.Contains("selected")) ?? options.FirstOrDefault();
                fields[Attr(select.Groups[1].Value, "name")] = chosen == null ? "" : Attr(chosen, "value");
            }
            return fields;
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
            // The first match wins, and entities are decoded, so &amp; in the markup comes back as
            // &.
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        public async Task<Browser> Post(Dictionary<string, string> values, string eventTarget = "", string eventArgument = "")
        {
            var fields = Fields();
            // Both are reset on each post, so a button post never carries the target of an earlier
            // autopostback.
            fields["__EVENTTARGET"] = eventTarget;
            fields["__EVENTARGUMENT"] = eventArgument;
            // The caller's values override the scraped ones, so a test changes only what it names.
            foreach (var value in values)
                fields[value.Key] = value.Value;
            Keep(await client.PostAsync(Url, new FormUrlEncodedContent(fields)));
            return this;
        }

        /// <summary>Clicks an image button of page 1's content.</summary>
        public Task<Browser> Click(string id, Dictionary<string, string> values = null)
        {
            // An image button click arrives as name.x and name.y; the caller's values are copied
            // first and the two coordinates added.
            var all = new Dictionary<string, string>(values ?? new Dictionary<string, string>()) { [Main + id + ".x"] = "5", [Main + id + ".y"] = "5" };
            return Post(all);
        }

        /// <summary>Clicks a plain button (its name is posted as the submitter).</summary>
        public Task<Browser> Press(string name, Dictionary<string, string> values = null)
        {
            // The button's name alone marks it as the submitter; its value is not read.
            var all = new Dictionary<string, string>(values ?? new Dictionary<string, string>()) { [name] = "x" };
            return Post(all);
        }

        /// <summary>
        /// Gives null when page 1 rendered no field of that name.
        /// </summary>
        public string Value(string id) => Fields().TryGetValue(Main + id, out string value) ? value : null;

        /// <summary>
        /// True when the element is rendered at all, whatever its CSS hides.
        /// </summary>
        public bool Shows(string id) => Html.Contains("id=\"ctl00_MainContent_" + id + "\"");

        /// <summary>
        /// Gives null unless the error box imgdiv2 is rendered; otherwise the label text up to its
        /// first tag.
        /// </summary>
        public string Alert() => Shows("imgdiv2") ? WebUtility.HtmlDecode(Regex.Match(Html, "id=\"ctl00_MainContent_lbl_alert\"[^>]*>([^<]*)<").Groups[1].Value) : null;

        /// <summary>The names of a grid's row inputs with this id, in row order.</summary>
        public List<string> RowFields(string grid, string id) =>
            Regex.Matches(Html, "name=\"(" + Regex.Escape(Main + grid) + "\\$ctl\\d+\\$" + id + ")\"").Select(m => m.Groups[1].Value).ToList();
    }
}
