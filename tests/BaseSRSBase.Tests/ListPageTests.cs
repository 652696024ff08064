/*
 * Drives the running site's list pages over HTTP and checks what their grids show: each table's
 * rows, paging and header sorting, deleting from the grid, the foreign-key filter drop-downs and a
 * filter preset from the query string. Each test reads page text through Site.Get or Site.PostBack
 * and compares the flattened row text from Site.Rows. Some tests also read or change the database
 * through srsremoteEntities.
 */
namespace BaseSRSBase.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// The shared collection keeps these tests from running at the same time as other tests in the
    /// database collection. The Site fixture is started once for the whole class.
    /// </summary>
    [Collection("database")]
    public class ListPageTests : IClassFixture<Site>
    {
        readonly Site site;

        /// <summary>
        /// xUnit builds a new instance for each test, so Database.Reset runs before every test.
        /// </summary>
        public ListPageTests(Site site)
        {
            this.site = site;
            Database.Reset();
        }

        [Fact]
        public void EachTablesListPageShowsItsRowsUnderItsDisplayName()
        {
            var page = site.Get("/Requests/List.aspx");
            Assert.Matches("<title>\\s*Requests\\s*</title>", page);
            Assert.Equal(new[] { "1 First request Ann Smith Bug High Open Fixed", "2 Second request High" }, Site.Rows(page));

            Assert.Equal(new[] { "P1 High View Requests", "P2 Low View Requests" }, Site.Rows(site.Get("/Priorities/List.aspx")));
            Assert.Equal(new[] { "A1 Ann Smith View Requests" }, Site.Rows(site.Get("/Assignees/List.aspx")));
            Assert.Equal(new[] { "S1 Fixed View Requests" }, Site.Rows(site.Get("/RequestStatus/List.aspx")));
            Assert.Equal(new[] { "T1 Bug View Requests" }, Site.Rows(site.Get("/RequestTypes/List.aspx")));
            Assert.Equal(new[] { "W1 Open View Requests" }, Site.Rows(site.Get("/WorkStatus/List.aspx")));
        }

        [Fact]
        public void GridPagesAndSortsByAColumnHeader()
        {
            // Ten added requests make twelve rows, so the first page holds ten and page 2 holds
            // requests 11 and 12.
            Database.AddRequests(3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
            var page = site.Get("/Requests/List.aspx");
            Assert.Equal(10, Site.Rows(page).Count);

            // Both postbacks reuse the first page's form state, so each one is a single step from
            // page 1.
            var second = site.PostBack("/Requests/List.aspx", page, "GridView1", "Page$2");
            Assert.Equal(new[] { "11 Request 11 High", "12 Request 12 High" }, Site.Rows(second));

            // Descriptions sort as text, so First request comes before Request 10, which comes
            // before Request 11, 12 and then 3.
            var sorted = site.PostBack("/Requests/List.aspx", page, "GridView1", "Sort$Description");
            Assert.StartsWith("1 First request", Site.Rows(sorted)[0]);
            Assert.StartsWith("10 Request 10", Site.Rows(sorted)[1]);
        }

        [Fact]
        public void DeleteCommandDeletesTheRow()
        {
            var page = site.Get("/Priorities/List.aspx");
            // Index 1 is the second postback link in the page, which is the Delete link of row P2.
            var after = site.PostBack("/Priorities/List.aspx", page, DeleteLink(page, 1));
            Assert.Equal(new[] { "P1 High View Requests" }, Site.Rows(after));
            using (var context = new srsremoteEntities())
            {
                Assert.False(context.Priorities.Any(p => p.Priority_ID == "P2"));
            }
        }

        [Fact]
        public void DeletingAPriorityInUseShowsTheDatabaseErrorInTheValidationSummary()
        {
            var page = site.Get("/Priorities/List.aspx");
            // Deleting P1 fails on the request foreign key and both rows remain. The quotes in the
            // error text arrive HTML-encoded.
            var after = site.PostBack("/Priorities/List.aspx", page, DeleteLink(page, 0));
            Assert.Contains("List of validation errors", after);
            Assert.Contains("violates foreign key constraint &quot;Request_FK02&quot;", after);
            Assert.Equal(2, Site.Rows(after).Count);
        }

        [Fact]
        public void EachForeignKeyHasAFilterWhoseLabelIsLinkedToItsDropDown()
        {
            var page = site.Get("/Requests/List.aspx");
            var labels = Regex.Matches(page, "<label for=\"([^\"]+)\">([^<]+)</label>").Cast<Match>().ToList();
            Assert.Equal(new[] { "Assignee", "RequestType", "Priority", "Status", "Disposition" }, labels.Select(l => l.Groups[2].Value));
            // Regex.Match returns an empty Value when no select has that id, so a label without
            // its drop-down fails the check. The select's name attribute must also come before its
            // id.
            Assert.All(labels, l => Assert.Contains("<select name=\"", Regex.Match(page, "<select [^>]*id=\"" + l.Groups[1].Value + "\"").Value));
        }

        [Fact]
        public void ChoosingAPriorityShowsItsRequestsFromTheFirstPage()
        {
            Database.AddRequests(3, 4, 5, 6, 7, 8, 9, 10, 11);
            using (var context = new srsremoteEntities())
            {
                context.Requests.Single(r => r.Request_ID == 2).Priority_ID = "P2";
                context.SaveChanges();
            }
            // With eleven requests, request 11 sits alone on page 2, so the filter test starts
            // away from the first page.
            var page = site.PostBack("/Requests/List.aspx", site.Get("/Requests/List.aspx"), "GridView1", "Page$2");
            Assert.Single(Site.Rows(page));

            var filter = PriorityFilter(page);
            // The drop-down's own name is the event target, as an auto-posting drop-down sends it.
            // The changed value overrides the selection scraped from the page.
            var filtered = site.PostBack("/Requests/List.aspx", page, filter, "", new Dictionary<string, string> { { filter, "P2" } });
            Assert.Equal(new[] { "2 Second request Low" }, Site.Rows(filtered));

            // Clearing the filter brings back all eleven requests, ten of them on the first page.
            var all = site.PostBack("/Requests/List.aspx", filtered, filter, "", new Dictionary<string, string> { { filter, "" } });
            Assert.Equal(10, Site.Rows(all).Count);
        }

        [Fact]
        public void RouteValuePresetsTheFilterAndCarriesIntoTheInsertLink()
        {
            var page = site.Get("/Requests/List.aspx?Priority_ID=P1");
            Assert.Equal(2, Site.Rows(page).Count);
            Assert.Contains("<option selected=\"selected\" value=\"P1\">High</option>", page);
            Assert.Contains("href=\"/Requests/Insert.aspx?Priority_ID=P1\"", page);
            // Each priority's View Requests link opens this list with the route value. Without a
            // route value, the Insert link has no query.
            Assert.Contains("href=\"/Requests/List.aspx?Priority_ID=P2\"", site.Get("/Priorities/List.aspx"));
            Assert.Contains("href=\"/Requests/Insert.aspx\"", site.Get("/Requests/List.aspx"));
        }

        [Fact]
        public void RouteValueThatMatchesNoRowShowsAnEmptyGrid()
        {
            var page = site.Get("/Requests/List.aspx?Priority_ID=none");
            Assert.Empty(Site.Rows(page));
            Assert.Contains("There are currently no items in this table.", page);
        }

        static string DeleteLink(string page, int row)
        {
            // Returns the GridView1 postback target at position row in page order, with its quotes
            // encoded as &#39;. ElementAt throws when the page has fewer links.
            return Regex.Matches(page, "__doPostBack\\(&#39;(GridView1\\$ctl\\d+\\$ctl\\d+)&#39;").Cast<Match>().ElementAt(row).Groups[1].Value;
        }

        static string PriorityFilter(string page)
        {
            // The label's for attribute gives the drop-down's id, but the form posts under the
            // drop-down's name. So the name is read from the select that has that id.
            var id = Regex.Match(page, "<label for=\"([^\"]+)\">Priority</label>").Groups[1].Value;
            return Regex.Match(page, "<select name=\"([^\"]+)\"[^>]*id=\"" + id + "\"").Groups[1].Value;
        }
    }
}
