/*
 * Drives the main, tracker and details windows by calling their private handlers through
 * reflection. It checks the online reply parsed into the footer link, header sorting, keyword and
 * date filters, trial-mode refusal, the about link, pane layout and the exit question. Message
 * boxes and dialogs are found and answered by Modal.Run; network replies come from a PageServer
 * set as the process-wide default proxy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace dBidding.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Only txt and dt feed the filters; url just joins a fixed prefix and txt.
        /// </summary>
        static BiddingFormer.BiddingItem Item(string txt, DateTime dt)
        {
            return new BiddingFormer.BiddingItem { url = "http://site.example/" + txt, txt = txt, dt = dt };
        }

        /// <summary>The main window's list with a fresh sorter, as Start leaves it.</summary>
        static ListView SortableList(BiddingFormer form)
        {
            var list = Private.Get<ListView>(form, "dBiddingListView");
            Assert.NotEqual(IntPtr.Zero, list.Handle); // Mono's ListView sorts only once it has a window
            // The form's field and the list share one sorter, so the header-click handler changes
            // how this list sorts.
            var sorter = new ListViewColumnSorter();
            Private.Set(form, "lvwColumnSorter", sorter);
            list.ListViewItemSorter = sorter;
            return list;
        }

        [Fact]
        public void OnlineCheckPutsTheReplysLinkInTheFooterAndKeepsOnlyHttpAddresses()
        {
            Register.bTry = true;
            // The default proxy is process-wide, so it is saved here and restored in finally.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                using (var vendor = new PageServer("<p>未注册版本</p><a href=\"http://www.vendor.example/buy.html\">未注册版本 - 购买</a>", Encoding.Default))
                using (var form = new BiddingFormer())
                {
                    // As a proxy, the server sees the full vendor address in the request line,
                    // which the next assertion checks by prefix.
                    WebRequest.DefaultWebProxy = new WebProxy(vendor.Url);
                    Private.Call(form, "BiddingFormer_Load", form, EventArgs.Empty);
                    Assert.StartsWith("GET http://www.vendor.example/dBidding_YOUR_APP_ID.asp?pid=&rid=&kw=Loading", vendor.Requests[0]);
                    Assert.Equal("未注册版本 - 购买", Private.Get<LinkLabel>(form, "linkAboutus").Text);
                    Assert.Equal("http://www.vendor.example/buy.html", Private.Get<string>(form, "AboutUsURL"));
                }
                // A reply whose link is not http: its text is kept, but the address falls back to
                // the vendor's home page.
                using (var vendor = new PageServer("<a href=\"javascript:buy()\">购买</a>", Encoding.Default))
                using (var form = new BiddingFormer())
                {
                    WebRequest.DefaultWebProxy = new WebProxy(vendor.Url);
                    Private.Call(form, "ReadMe", "医疗");
                    Assert.Equal("购买", Private.Get<string>(form, "AboutUsTXT"));
                    Assert.Equal("http://www.vendor.example/", Private.Get<string>(form, "AboutUsURL"));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void HeaderClickSortsAscendingThenDescendingButNotWhileSearching()
        {
            using (var form = new BiddingFormer())
            {
                ListView list = SortableList(form);
                // The dates are out of order and cross a year boundary, so each sort direction
                // gives a distinct order.
                foreach (string date in new[] { "2026-02-01", "2025-12-31", "2026-11-30" })
                    list.Items.Add(new ListViewItem(new[] { "", "t" + date, date + " 00:00:00", "点击查看>>" }));
                Func<string> order = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text.Substring(0, 10)));

                // A first click on column 2 sorts ascending; a second click on the same column
                // reverses it.
                Private.Call(form, "BiddingListView_ColumnClick", list, new ColumnClickEventArgs(2));
                Assert.Equal("2025-12-31,2026-02-01,2026-11-30", order());
                Private.Call(form, "BiddingListView_ColumnClick", list, new ColumnClickEventArgs(2));
                Assert.Equal("2026-11-30,2026-02-01,2025-12-31", order());

                // With bStopTracking false, a header click shows exactly one message window and
                // leaves the order as it was.
                Private.Set(form, "bStopTracking", false);
                Assert.Single(Modal.Run(() => Private.Call(form, "BiddingListView_ColumnClick", list, new ColumnClickEventArgs(1))));
                Assert.Equal("2026-11-30,2026-02-01,2025-12-31", order());
            }
        }

        [Fact]
        public void FilterDialogRebuildsTheListFromEveryRowOfTheRun()
        {
            using (var form = new BiddingFormer())
            {
                DateTime now = DateTime.Now;
                // Three titles hold 医疗 and one of those is a year old, so the keyword with the
                // year range keeps two, in run order.
                form.listBiddingItemEx = new List<BiddingFormer.BiddingItem>
                {
                    Item("医疗设备", now), Item("医疗废物", now.AddYears(-1)), Item("道路工程", now), Item("医疗器械", now)
                };
                ListView list = SortableList(form);
                Private.Call(form, "BiddingListView_ColumnClick", list, new ColumnClickEventArgs(2)); // sorted by 日期时间, as after 停止
                // The callback fills in the keyword, picks the year range and clicks OK, so
                // Modal.Run finds the dialog already closed.
                Modal.Run(() => Private.Call(form, "buttonFilteringOption_Click", form, EventArgs.Empty), dialog =>
                {
                    Private.Get<TextBox>(dialog, "textFilteringBox").Text = "医疗";
                    Private.Get<RadioButton>(dialog, "radioYearButton").Checked = true;
                    Private.Get<Button>(dialog, "buttonOK").PerformClick();
                });
                Assert.Equal("医疗设备,医疗器械", string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text)));
                Assert.Equal("招标信息(共2条)", list.Columns[1].Text);
                Assert.Equal(1, Private.Get<int>(form, "iDateTime"));
            }
        }

        [Fact]
        public void DateRangesCompareYearMonthAndDayWithToday()
        {
            using (var form = new BiddingFormer())
            {
                // Each item differs from today in one more field, so each range from 0 to 3 drops
                // one more item.
                DateTime now = DateTime.Now;
                var today = Item("今日", now);
                var otherDay = Item("本月", new DateTime(now.Year, now.Month, now.Day == 1 ? 2 : 1));
                // The day is clamped to 28 so the date exists in any month, and in January the
                // month moves to February; for example, March 31 gives January 28.
                var otherMonth = Item("今年", new DateTime(now.Year, now.Month == 1 ? 2 : 1, now.Day > 28 ? 28 : now.Day));
                var lastYear = Item("去年", new DateTime(now.Year - 1, now.Month, now.Day > 28 ? 28 : now.Day));
                // Range 0 keeps all, 1 the same year, 2 the same month and 3 only today.
                var expected = new Dictionary<int, string>
                {
                    { 0, "今日,本月,今年,去年" }, { 1, "今日,本月,今年" }, { 2, "今日,本月" }, { 3, "今日" }
                };
                foreach (var range in expected)
                {
                    Private.Set(form, "iDateTime", range.Key);
                    var kept = new[] { today, otherDay, otherMonth, lastYear }.Where(i => (bool)Private.Call(form, "FilterBiddingItem", i));
                    Assert.Equal(range.Value, string.Join(",", kept.Select(i => i.txt)));
                }
                // iDateTime keeps the range the loop set last, so these checks combine it with a
                // keyword holding a space.
                Private.Set(form, "strFilteringText", "今 日");
                Assert.False((bool)Private.Call(form, "FilterBiddingItem", otherMonth));
                Assert.True((bool)Private.Call(form, "FilterBiddingItem", today));
            }
        }

        [Fact]
        public void TrialModeRefusesCopyingATitle()
        {
            RegInfo.bRegister = false;
            using (var form = new BiddingFormer())
            {
                // A left double click at 40,40; in trial mode it must open exactly one window.
                List<Form> shown = Modal.Run(() => Private.Call(form, "BiddingListView_MouseDoubleClick", form,
                    new MouseEventArgs(MouseButtons.Left, 2, 40, 40, 0)));
                Assert.Equal("提示信息", Assert.Single(shown).Text);
            }
        }

        [Fact]
        public void AboutLinkOpensItsAddressInInternetExplorer()
        {
            // A shell script named iexplore.exe in a fresh folder writes its arguments to the file
            // opened.
            string folder = Path.Combine(Path.GetTempPath(), "iexplore-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string opened = Path.Combine(folder, "opened");
            File.WriteAllText(Path.Combine(folder, "iexplore.exe"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "iexplore.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // Putting the folder first on PATH makes the form's launch of iexplore.exe run the
                // script.
                Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
                using (var form = new BiddingFormer())
                    Private.Call(form, "linkAboutus_LinkClicked", form, null);
                // The script runs in another process, so this polls up to 50 times at 100 ms, five
                // seconds in all, for its output.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    Thread.Sleep(100);
                Assert.Equal("http://www.vendor.example/", File.ReadAllText(opened).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MoreInformationOpensTheTrackerThatAddsAPanePerTick()
        {
            using (var form = new BiddingFormer())
            {
                int gap = 0;
                Exception navigated = null;
                List<Form> shown = Modal.Run(() => Private.Call(form, "buttonMoreInformation_Click", form, EventArgs.Empty), window =>
                {
                    // The reader scrolls down before the next pane comes.
                    var panel = Private.Get<Panel>(window, "TrackingContainerPanel");
                    // The first tick adds a pane; scrolling 1000 pixels before the second tick
                    // tests where the next pane lands.
                    Private.Call(window, "updateTimer_Tick", window, EventArgs.Empty);
                    panel.AutoScrollPosition = new Point(0, 1000);
                    Private.Call(window, "updateTimer_Tick", window, EventArgs.Empty);
                    // Both tops are in scrolled coordinates, so their difference is the spacing,
                    // expected to be 1500 whatever the scroll.
                    gap = panel.Controls[panel.Controls.Count - 1].Top - panel.Controls[panel.Controls.Count - 2].Top;
                    try
                    {
                        // No document and null arguments, as after a download; any exception is
                        // kept so the assertion below reports it.
                        Private.Call(window, "Browser_Navigated", new WebBrowser(), null); // a download: no HTML document
                    }
                    catch (Exception e)
                    {
                        navigated = e;
                    }
                });
                var tracker = Assert.IsType<TrackingWebForm>(Assert.Single(shown));
                Assert.Equal("招标实时跟踪器", tracker.Text);
                Assert.Equal(1500, gap);
                Assert.Null(navigated);
            }
        }

        [Fact]
        public void DetailsWindowPacksEveryPaneEvenBeforeItsPageHasLoaded()
        {
            using (var details = new BiddingBrowser())
            {
                var panel = Private.Get<Panel>(details, "BrowserContainerPanel");
                // The window already holds one pane; a second is added before any page has loaded.
                panel.Controls.Add(new WebBrowser());
                Private.Call(details, "ScrollWebBrowserHeight");
                Control first = panel.Controls[0];
                // The first pane sits at 5 and the second directly below it, with no gap.
                Assert.Equal(new[] { 5, 5 + first.Height }, panel.Controls.Cast<Control>().Select(c => c.Top));
            }
        }

        [Fact]
        public void CancellingTheExitQuestionKeepsTheWindowOpen()
        {
            using (var form = new BiddingFormer())
            {
                // A user close not yet cancelled; Modal.Run closes the question box without a yes,
                // which must set Cancel.
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Assert.Equal("退出提示", Assert.Single(Modal.Run(() => Private.Call(form, "BiddingFormer_FormClosing", form, closing))).Text);
                Assert.True(closing.Cancel);
            }
        }
    }
}
