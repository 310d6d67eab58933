/*
 * Drives the main window through its private members instead of its controls. Searching puts a
 * fresh form into the searching state and Fetch runs one pass of the generic worker over a page
 * served locally. The tests then check the collected items, the rows a timer tick makes from them,
 * the stop sequence and date handling. They also check which pages each worker requests through a
 * proxy, and keyword matching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace dBidding.Tests
{
    public class SearchTests
    {
        /// <summary>A main window in the state that Start leaves it in, searching for keyword.</summary>
        static BiddingFormer Searching(string keyword)
        {
            // The registered flag is static, so it is reset here in case another test left it set.
            RegInfo.bRegister = false;
            var form = new BiddingFormer();
            // These are the fields Start would set: the keyword the workers match against and the
            // flag they poll to keep going.
            Private.Set(form, "dTrackingKeyword", keyword);
            Private.Set(form, "bStopTracking", false);
            // Both lists start empty, so each test sees only what its own fetch adds.
            form.listBiddingItem = new List<BiddingFormer.BiddingItem>();
            form.listBiddingItemEx = new List<BiddingFormer.BiddingItem>();
            return form;
        }

        static void Fetch(BiddingFormer form, string page)
        {
            // The base address resolves relative links, the lazy item pattern makes each li
            // element one match, and the date pattern takes a year-month-day date from the item.
            using (var server = new PageServer(page, Encoding.UTF8))
                Private.Call(form, "dTrackingThread", "http://site.example", server.Url + "search?page=1",
                    Encoding.UTF8, "<li>.+?</li>", @"20\d{2}-\d{1,2}-\d{1,2}");
        }

        [Fact]
        public void WorkerFindingsBecomeRowsOnTheTickAndStopEndsTheRun()
        {
            using (BiddingFormer form = Searching("医疗"))
            {
                // The first and third items contain the keyword and the second does not, so two
                // rows are expected, in page order.
                Fetch(form, "<ul>\n<li><a href=\"/n/1.html\">北京医院<b>医疗</b>设备</a> 2026-03-01</li>\n"
                    + "<li><a href=\"/n/2.html\">道路工程</a> 2026-03-02</li>\n"
                    + "<li><a href=\"/n/3.html\">医疗废物处置</a> 2025-11-20</li>\n</ul>");
                // Findings wait in the list until a tick copies them into the view.
                Private.Call(form, "updateTimer_Tick", form, EventArgs.Empty);

                var list = Private.Get<ListView>(form, "dBiddingListView");
                Assert.Equal(2, list.Items.Count);
                // The column header carries the number of rows.
                Assert.Equal("招标信息(共2条)", list.Columns[1].Text);
                ListViewItem row = list.Items[0];
                Assert.Equal(0, row.ImageIndex);
                // The tag holds the absolute link, made from the base address plus the relative
                // href.
                Assert.Equal("http://site.example/n/1.html", row.Tag);
                // The b tags are stripped and the first two characters are replaced by asterisks,
                // while the third title stays unchanged.
                Assert.Equal("***医院医疗设备", row.SubItems[1].Text);
                // A date with no time is shown with a midnight time.
                Assert.Equal("2026-03-01 00:00:00", row.SubItems[2].Text);
                Assert.Equal("点击查看>>", row.SubItems[3].Text);
                Assert.Equal("医疗废物处置", list.Items[1].SubItems[1].Text);

                Private.Call(form, "buttonStop_Click", form, EventArgs.Empty);
                // After Stop, the next tick ends the run: it shows exactly one modal form, enables
                // Start and disables Stop.
                List<Form> shown = Modal.Run(() => Private.Call(form, "updateTimer_Tick", form, EventArgs.Empty));
                Assert.Single(shown);
                Assert.True(Private.Get<Button>(form, "buttonStart").Enabled);
                Assert.False(Private.Get<Button>(form, "buttonStop").Enabled);
            }
        }

        [Fact]
        public void FutureDateIsLastYearsAndAnEntryWithoutDateEndsThePage()
        {
            DateTime tomorrow = DateTime.Today.AddDays(1);
            using (BiddingFormer form = Searching("医疗"))
            {
                // The undated second entry ends the page, so the third entry is never read even
                // though it matches.
                Fetch(form, string.Format("<li><a href=\"/1\">医疗一</a> {0:yyyy-MM-dd}</li><li><a href=\"/2\">医疗二</a></li>"
                    + "<li><a href=\"/3\">医疗三</a> 2026-01-01</li>", tomorrow));
                Assert.Single(form.listBiddingItem);
                // A date later than today is taken to be from the year before.
                Assert.Equal(tomorrow.AddYears(-1), form.listBiddingItem[0].dt);
            }
        }

        [Fact]
        public void FrontPageListsEachMatchingAnchorWithItsDateAtItsSitesAddress()
        {
            using (BiddingFormer form = Searching("设备"))
            using (var server = new PageServer("<html><head><meta charset=\"utf-8\"></head><body><ul>\n"
                + "<li><a href=\"/notice/1.html\">广州设备采购</a> <span>2026-05-06</span></li>\n"
                + "<li><a href=\"/notice/2.html\">道路工程</a> <span>2026-05-07</span></li>\n"
                + "<li><a name=\"n3\">设备维修</a> <span>2026-05-08</span></li>\n" // no address: skipped, the page goes on
                + "</ul></body></html>", Encoding.UTF8))
            {
                // The server address ends with a slash, so the host keeps it and the expected link
                // doesn't double it.
                string host = server.Url.Substring("http://".Length);
                // The third entry matches but has no href, so it is skipped and scanning
                // continues.
                Private.Call(form, "SetTrackingWeb", server.Url + "list.html");
                BiddingFormer.BiddingItem item = Assert.Single(form.listBiddingItem);
                Assert.Equal("***设备采购", item.txt);
                Assert.Equal("http://" + host + "notice/1.html", item.url);
                Assert.Equal(new DateTime(2026, 5, 6), item.dt);
            }
        }

        [Fact]
        public void WorkersScanEveryListingPageOfTheirTrackersAndPageTheirSearchSites()
        {
            // Saved so the global proxy can be restored even if an assertion fails.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            Register.bTry = true;
            try
            {
                using (BiddingFormer form = Searching("医疗"))
                using (var web = new PageServer("<html></html>", Encoding.UTF8))
                {
                    // With the local server as proxy, it records the absolute request line of each
                    // real site address and answers each one with an empty page.
                    WebRequest.DefaultWebProxy = new WebProxy(web.Url);
                    Private.Call(form, "BiddingFormer_Load", form, EventArgs.Empty);
                    // With the stop flag set, the workers request their listing pages only and do
                    // not page further.
                    Private.Set(form, "bStopTracking", true); // front pages only
                    foreach (char worker in "CDIXZ")
                        Private.Call(form, "dTracking" + worker);
                    // Counts distinct request targets that contain a host fragment. A request line
                    // is method, URL and version separated by spaces.
                    Func<string, int> pages = host => { lock (web.Requests) return web.Requests.Select(r => r.Split(' ')[1]).Where(u => u.Contains(host)).Distinct().Count(); };
                    // The expected number of distinct pages each worker requests from its site, in
                    // worker order.
                    Assert.Equal(new[] { 5, 25, 8, 15, 10 }, new[] { "ccgp-shaanxi", "ccgp-shanxi", "cqzb", "zhgpo", "xaczj" }.Select(pages));

                    Private.Set(form, "bStopTracking", false);
                    // This worker pages until stopped, so it runs on its own thread while the loop
                    // waits about ten seconds at most for its first search request.
                    var paging = new Thread(() => Private.Call(form, "dTrackingL"));
                    paging.Start();
                    for (int i = 0; i < 100 && pages("caigou.com.cn/Zfcg") == 0; i++)
                        Thread.Sleep(100);
                    Private.Set(form, "bStopTracking", true);
                    paging.Join();
                    // The keyword appears in the query percent-encoded as UTF-8.
                    lock (web.Requests)
                        Assert.Contains(web.Requests, r => r.StartsWith("GET http://www.caigou.com.cn/Zfcg/search.asp?page=1&k=%E5%8C%BB%E7%96%97 "));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void FuzzyNeedsAnyWordAndExactNeedsEveryWord()
        {
            using (BiddingFormer form = Searching("医疗 设备"))
            {
                // Fuzzy mode is the default, and one word of the two is enough.
                Assert.True((bool)Private.Call(form, "MatchingAllKeywords", "医疗废物"));
                Assert.False((bool)Private.Call(form, "MatchingAllKeywords", "道路工程"));
                Private.Get<RadioButton>(form, "radioExactButton").Checked = true;
                // Exact mode needs every space-separated word.
                Assert.False((bool)Private.Call(form, "MatchingAllKeywords", "医疗废物"));
                Assert.True((bool)Private.Call(form, "MatchingAllKeywords", "医疗设备采购"));
                Private.Set(form, "dTrackingKeyword", "ups");
                // Matching ignores case.
                Assert.True((bool)Private.Call(form, "MatchingAllKeywords", "UPS电源"));
            }
        }
    }
}
