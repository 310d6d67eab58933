/*
 * Loads the page at urlString into a first browser, then searches four search engines in parallel
 * for txtString and opens each related result link in its own browser, stacked in a scrolling
 * panel. Each background tracker downloads a result page, pulls out links with a regex, scores
 * each link's text against the query's characters, and hands one URL at a time to the UI thread
 * through urlLoadingString, spinning until bLoadingWebBrowser is cleared. updateTimer_Tick, on the
 * UI thread, creates the browser for a pending URL, records it in urlNoRepeatString and clears the
 * flag. Once all four tracking flags are false, the timer repacks every browser to its content
 * height and stops.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace dBidding
{
    public partial class BiddingBrowser : Form
    {
        public delegate void UpdateBiddingBrowser();

        /// <summary>
        /// Runs when the form loads. It titles the window with the query, places the designer's
        /// browser 2000 pixels tall at iPos and starts the four tracker threads. They are
        /// background threads, so they do not keep the process alive once the foreground threads
        /// end.
        /// </summary>
        private void BiddingBrowser_Load(object sender, EventArgs e)
        {
            this.Text = "正在加载与<" + txtString + ">相关的采购与招标信息，请稍后...";

            webBiddingBrowser.IsWebBrowserContextMenuEnabled = true;
            webBiddingBrowser.AllowWebBrowserDrop = false;
            webBiddingBrowser.ScriptErrorsSuppressed = true;

            // iPos is static, so all instances share it and it is not reset here; only
            // ScrollWebBrowserHeight sets it back to 5. For the first form, the browser sits at
            // y=5 and iPos becomes 2005.
            webBiddingBrowser.Location = new Point(BrowserContainerPanel.Left + 5, iPos);
            webBiddingBrowser.Visible = true;
            webBiddingBrowser.Size = new Size(BrowserContainerPanel.Width - 10, 2000);
            webBiddingBrowser.Location = new Point(BrowserContainerPanel.Left + 5, iPos);
            webBiddingBrowser.Height = 2000;
            iPos += 2000;
            // The first browser lives in BrowserContainerPanel (added in the designer), so the
            // final repack stacks it first, ahead of the browsers the timer adds.
            webBiddingBrowser.Navigate(urlString);

            // Each engine gets an identical worker. Its Thread is kept in a static field so that
            // FormClosing can wait for it to end.
            dTrackingThreadBaidu = new Thread(new ThreadStart(dTrackingBaidu));
            dTrackingThreadBaidu.IsBackground = true;
            dTrackingThreadBaidu.Start();

            dTrackingThreadSogou = new Thread(new ThreadStart(dTrackingSogou));
            dTrackingThreadSogou.IsBackground = true;
            dTrackingThreadSogou.Start();

            dTrackingThreadBing = new Thread(new ThreadStart(dTrackingBing));
            dTrackingThreadBing.IsBackground = true;
            dTrackingThreadBing.Start();

            dTrackingThreadSo = new Thread(new ThreadStart(dTrackingSo));
            dTrackingThreadSo.IsBackground = true;
            dTrackingThreadSo.Start();
        }

        /// <summary>
        /// Downloads a page as UTF-8 with fixed Accept and User-Agent headers, then removes
        /// carriage returns, line feeds and tabs. On any exception it writes a debug line and
        /// returns s as it stood, which is empty unless the read had already finished. An empty
        /// result simply yields no regex matches in the trackers.
        /// </summary>
        private string GetHTML(string StringURL)
        {
            string s = "";
            try
            {
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                Uri httpURL = new Uri(StringURL);
                WebClient webclient = new WebClient();
                webclient.Encoding = encoding;
                webclient.Headers.Add("Accept", "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*");
                webclient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                System.IO.Stream streamWeb = webclient.OpenRead(httpURL);
                System.IO.StreamReader streamReaderWeb = new System.IO.StreamReader(streamWeb, encoding);
                s = streamReaderWeb.ReadToEnd();
                streamReaderWeb.Close();

                // The Baidu pattern has no singleline flag, so its '.' cannot cross a line break;
                // flattening the page lets a link and its text match even when they were split
                // across lines.
                s = s.Replace("\r", "");
                s = s.Replace("\n", "");
                s = s.Replace("\r\n", "");
                s = s.Replace("\n\r", "");
                s = s.Replace("\t", "");
            }
            catch (Exception)
            {
                Debug.WriteLine(string.Format("由于搜索过于频繁，引起数据堵塞，请稍后再继续！ - {0}", StringURL));
            }

            return s;
        }

        /// <summary>
        /// Drops script and style blocks together with their contents first, then every remaining
        /// tag, leaving only text. For example, "&lt;b&gt;Tender&lt;/b&gt; notice" becomes "Tender
        /// notice". The order matters: stripping bare tags first would leave script and style
        /// bodies behind as text.
        /// </summary>
        private string RemoveAllHtmlTag(string tHTML)
        {
            string strOutput = tHTML;
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "<script[\\d\\D]*?>[\\d\\D]*?</script>", string.Empty);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, @"<style[\d\D]*?>[\d\D]*?</style>", string.Empty);
            strOutput = System.Text.RegularExpressions.Regex.Replace(strOutput, "<[^>]*>", string.Empty);
            return strOutput;
        }

        /// <summary>
        /// Runs on the UI thread and is the only place, besides the designer, where browsers are
        /// added to the panel. Each tick consumes at most one pending URL. When no tracker is
        /// running, it does the final layout and disables itself.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            pictureLoadingBox.Visible = false;

            if (urlLoadingString != "")
            {
                // Each new browser is placed 2000 pixels below the previous one, offset by the
                // panel's scroll; ScrollWebBrowserHeight repacks them to their real content
                // heights once all searches finish.
                WebBrowser Webbrowser = new WebBrowser();

                iPos += 2000;
                // AutoScrollPosition.Y is zero or negative once the panel is scrolled, so adding
                // it turns the logical offset iPos into the panel's current display coordinates.
                Webbrowser.Location = new Point(BrowserContainerPanel.Left + 5, iPos + BrowserContainerPanel.AutoScrollPosition.Y);
                Webbrowser.Visible = true;
                Webbrowser.Size = new Size(BrowserContainerPanel.Width - 10, 2000);

                Webbrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler( Browser_DocumentCompleted);

                // Controls.Add appends to the panel, and ScrollWebBrowserHeight stacks browsers in
                // that same order, so pages end up in the order their URLs arrived.
                BrowserContainerPanel.Controls.Add(Webbrowser);

                Webbrowser.IsWebBrowserContextMenuEnabled = true;
                Webbrowser.AllowWebBrowserDrop = false;
                Webbrowser.ScriptErrorsSuppressed = true;
                Webbrowser.ScrollBarsEnabled = false;
                try
                {
                    Webbrowser.Navigate(urlLoadingString);
                }
                catch(Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }

                this.urlNoRepeatString += this.urlLoadingString;
                Debug.WriteLine(urlNoRepeatString);
                // Emptying urlLoadingString lets the check just below clear bLoadingWebBrowser on
                // this same tick, which releases the tracker that is waiting.
                urlLoadingString = "";
            }

            // Cleared only while no URL is pending, so a URL handed over after the check above
            // waits for the next tick instead of being overwritten.
            if (urlLoadingString == "") bLoadingWebBrowser = false;

            // The finished state is reached only once every tracker has cleared its own flag. The
            // repack then runs a single time, because the timer disables itself.
            if (bTrackingSogou == false && bTrackingBaidu == false && bTrackingBing == false && bTrackingSo == false)
            {
                this.Text = txtString + " - 查看采购与招标详细信息";
                ScrollWebBrowserHeight();
                updateTimer.Enabled = false;
            }
            else
            {
                // The title suffix cycles through "", ".", ".." and "..." on successive ticks;
                // appending a fourth dot resets it to empty.
                this.Text = "正在加载与<" + txtString + ">相关的采购与招标信息，请稍后" + dotdotdot;
                dotdotdot += ".";
                if (dotdotdot == "....") dotdotdot = "";
            } 
        }

        /// <summary>
        /// Queries Baidu and hands each qualifying result link to the UI thread. The keyword is
        /// percent-encoded as UTF-8 into the query.
        /// </summary>
        public void dTrackingBaidu()
        {
            bTrackingBaidu = true;
            string StringURL = string.Format("http://www.baidu.com/s?ie=utf-8&wd={0}", Uri.EscapeDataString(this.txtString));

            string s = GetHTML(StringURL);

            try
            {
                // Captures Baidu redirect links, taking url up to the closing quote, and txt as
                // the anchor's inner text up to the next opening or closing a tag.
                Regex regexLink = new Regex("(?<url>(http://www.baidu.com/link\\?url=.+?))\".+?>(?<txt>(?:(?!</?a\\b).)*)</a>");
                MatchCollection matchesLink = regexLink.Matches(s);
                foreach (Match m in matchesLink)
                {
                    string _url = m.Groups["url"].Value.Trim();
                    string _text = RemoveAllHtmlTag(m.Groups["txt"].Value.Trim());
                    Debug.WriteLine(m.Value);
                    Debug.WriteLine(_url);
                    Debug.WriteLine(_text);

                    // A link counts as related when more than half of the query's characters,
                    // taken position by position, occur anywhere in its text. A 4-character query
                    // needs 3 hits (4/2 = 2, and 3 > 2); a 5-character query also needs 3. A
                    // repeated query character is counted once for each position.
                    bool bRelated = false;
                    int i = 0;
                    int iCount = 0;

                    if (_url.IndexOf("http://") >= 0)
                    {
                        while (i < txtString.Length)
                        {
                            if (_text.IndexOf(txtString[i]) >= 0)
                            {
                                iCount++;
                                if (iCount > txtString.Length / 2)
                                {
                                    bRelated = true;
                                    Debug.WriteLine(iCount);
                                    Debug.WriteLine(txtString.Length / 2);
                                    Debug.WriteLine(_text);
                                    Debug.WriteLine(txtString);
                                    break;
                                }
                            }
                            i++;
                        }
                    }

                    // The lock is held through the wait below. The four trackers therefore hand
                    // over URLs strictly one at a time, and none can overwrite urlLoadingString
                    // before the timer has consumed it.
                    lock (this)
                    {
                        if (bRelated == true)
                        {
                            // The seen-check is a substring test on the concatenated history
                            // string, so a URL contained inside an earlier one is also treated as
                            // already loaded.
                            if (urlNoRepeatString.IndexOf(_url) < 0)
                            {
                                urlLoadingString = _url;
                                this.urlNoRepeatString += _url;
                                bLoadingWebBrowser = true;

                                // Spins until updateTimer_Tick, or FormClosing, clears
                                // bLoadingWebBrowser, that is, until the UI thread has taken this
                                // URL.
                                while (bLoadingWebBrowser == true)
                                {
                                    Thread.Sleep(10);
                                    Debug.WriteLine("Baidu...");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            Debug.WriteLine("--------------------------------------------------");
            Debug.WriteLine(urlNoRepeatString);
            Debug.WriteLine("--------------------------------------------------");
            // The flag is cleared after the try/catch, so it falls even when parsing throws. That
            // lets the timer reach its finished state.
            bTrackingBaidu = false;
        }

        public void dTrackingSogou()
        {
            bTrackingSogou = true;
            string StringURL = string.Format("http://www.sogou.com/web?&ie=utf8&query={0}", Uri.EscapeDataString(this.txtString));

            string s = GetHTML(StringURL);

            try
            {   
                // Generic anchor pattern, case-insensitive and singleline. It takes the href with
                // an optional quote that must match on both sides (backreference \1), plus the
                // anchor's inner text. dTrackingSo and dTrackingBing use the same pattern.
                Regex regexLink = new Regex("(?is)<a(?:(?!href=).)*href=(['\"]?)(?<url>[^\"\\s>]*)\\1[^>]*>(?<txt>(?:(?!</?a\\b).)*)</a>");
                MatchCollection matchesLink = regexLink.Matches(s);
                foreach (Match m in matchesLink)
                {
                    string _url = m.Groups["url"].Value.Trim();
                    string _text = RemoveAllHtmlTag(m.Groups["txt"].Value.Trim());
                    Debug.WriteLine(m.Value);
                    Debug.WriteLine(_url);
                    Debug.WriteLine(_text);

                    bool bRelated = false;
                    int i = 0;
                    int iCount = 0;

                    if (_url.IndexOf("http://") >= 0)
                    {
                        while (i < txtString.Length)
                        {
                            if (_text.IndexOf(txtString[i]) >= 0)
                            {
                                iCount++;
                                if (iCount > txtString.Length / 2)
                                {
                                    bRelated = true;
                                    Debug.WriteLine(iCount);
                                    Debug.WriteLine(txtString.Length / 2);
                                    Debug.WriteLine(_text);
                                    Debug.WriteLine(txtString);
                                    break;
                                }
                            }
                            i++;
                        }
                    }

                    lock (this)
                    {
                        if (bRelated == true)
                        {
                            if (urlNoRepeatString.IndexOf(_url) < 0)
                            {
                                urlLoadingString = _url;
                                urlNoRepeatString += _url;
                                bLoadingWebBrowser = true;

                                while (bLoadingWebBrowser == true)
                                {
                                    Thread.Sleep(10);
                                    Debug.WriteLine("Sogou...");
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            bTrackingSogou = false;

            Debug.WriteLine("--------------------------------------------------");
            Debug.WriteLine(urlNoRepeatString);
            Debug.WriteLine("--------------------------------------------------");            
        }

        /// <summary>
        /// Same scoring, deduplication and one-at-a-time handover as dTrackingSogou; only the query
        /// URL and the debug tag differ.
        /// </summary>
        public void dTrackingSo()
        {
            bTrackingSo = true;
            string StringURL = string.Format("http://www.so.com/s?ie=utf-8&q={0}", Uri.EscapeDataString(this.txtString));

            string s = GetHTML(StringURL);

            try
            {
                Regex regexLink = new Regex("(?is)<a(?:(?!href=).)*href=(['\"]?)(?<url>[^\"\\s>]*)\\1[^>]*>(?<txt>(?:(?!</?a\\b).)*)</a>");
                MatchCollection matchesLink = regexLink.Matches(s);
                foreach (Match m in matchesLink)
                {
                    string _url = m.Groups["url"].Value.Trim();
                    string _text = RemoveAllHtmlTag(m.Groups["txt"].Value.Trim());
                    Debug.WriteLine(m.Value);
                    Debug.WriteLine(_url);
                    Debug.WriteLine(_text);

                    bool bRelated = false;
                    int i = 0;
                    int iCount = 0;

                    if (_url.IndexOf("http://") >= 0)
                    {
                        while (i < txtString.Length)
                        {
                            if (_text.IndexOf(txtString[i]) >= 0)
                            {
                                iCount++;
                                if (iCount > txtString.Length / 2)
                                {
                                    bRelated = true;
                                    Debug.WriteLine(iCount);
                                    Debug.WriteLine(txtString.Length / 2);
                                    Debug.WriteLine(_text);
                                    Debug.WriteLine(txtString);
                                    break;
                                }
                            }
                            i++;
                        }
                    }

                    lock (this)
                    {
                        if (bRelated == true)
                        {
                            if (urlNoRepeatString.IndexOf(_url) < 0)
                            {
                                urlLoadingString = _url;
                                urlNoRepeatString += _url;
                                bLoadingWebBrowser = true;

                                while (bLoadingWebBrowser == true)
                                {
                                    Thread.Sleep(10);
                                    Debug.WriteLine("So...");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            bTrackingSo = false;

            Debug.WriteLine("--------------------------------------------------");
            Debug.WriteLine(urlNoRepeatString);
            Debug.WriteLine("--------------------------------------------------");            
        }
        
        /// <summary>
        /// Same flow as dTrackingSogou, run against Bing's result page.
        /// </summary>
        public void dTrackingBing()
        {
            bTrackingBing = true;
            string StringURL = string.Format("http://cn.bing.com/search?q={0}", Uri.EscapeDataString(this.txtString));

            string s = GetHTML(StringURL);

            try
            {
                Regex regexLink = new Regex("(?is)<a(?:(?!href=).)*href=(['\"]?)(?<url>[^\"\\s>]*)\\1[^>]*>(?<txt>(?:(?!</?a\\b).)*)</a>");
                MatchCollection matchesLink = regexLink.Matches(s);
                foreach (Match m in matchesLink)
                {
                    string _url = m.Groups["url"].Value.Trim();
                    string _text = RemoveAllHtmlTag(m.Groups["txt"].Value.Trim());
                    Debug.WriteLine(m.Value);
                    Debug.WriteLine(_url);
                    Debug.WriteLine(_text);

                    bool bRelated = false;
                    int i = 0;
                    int iCount = 0;

                    if (_url.IndexOf("http://") >= 0)
                    {
                        while (i < txtString.Length)
                        {
                            if (_text.IndexOf(txtString[i]) >= 0)
                            {
                                iCount++;
                                if (iCount > txtString.Length / 2)
                                {
                                    bRelated = true;
                                    Debug.WriteLine(iCount);
                                    Debug.WriteLine(txtString.Length / 2);
                                    Debug.WriteLine(_text);
                                    Debug.WriteLine(txtString);
                                    break;
                                }
                            }
                            i++;
                        }
                    }

                    lock (this)
                    {
                        if (bRelated == true)
                        {
                            if (urlNoRepeatString.IndexOf(_url) < 0)
                            {
                                urlLoadingString = _url;
                                urlNoRepeatString += _url;
                                bLoadingWebBrowser = true;

                                while (bLoadingWebBrowser == true)
                                {
                                    Thread.Sleep(10);
                                    Debug.WriteLine("Bing...");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            bTrackingBing = false;

            Debug.WriteLine("--------------------------------------------------");
            Debug.WriteLine(urlNoRepeatString);
            Debug.WriteLine("--------------------------------------------------");            
        }

        /// <summary>
        /// Empties the pending URL so the timer creates no more browsers. Then, for each tracker in
        /// turn, it keeps resetting bLoadingWebBrowser until that thread ends. This releases a
        /// tracker spinning in its handoff wait so it can work through its remaining links. It runs
        /// on the UI thread, so the form does not respond until every tracker has finished.
        /// </summary>
        private void BiddingBrowser_FormClosing(object sender, FormClosingEventArgs e )
        {
            this.Text = "窗口正在关闭，请稍后...";

            urlLoadingString = "";

            if (dTrackingThreadBaidu != null)
            {
                while(dTrackingThreadBaidu.IsAlive)
                {
                    bLoadingWebBrowser = false;
                }
                dTrackingThreadBaidu = null;
            }

            if (dTrackingThreadSogou != null)
            {
                while (dTrackingThreadSogou.IsAlive)
                {
                    bLoadingWebBrowser = false;
                }
                dTrackingThreadSogou = null;
            }

            if (dTrackingThreadBing != null)
            {
                while (dTrackingThreadBing.IsAlive)
                {
                    bLoadingWebBrowser = false;
                }
                dTrackingThreadBing = null;
            }

            if (dTrackingThreadSo != null)
            {
                while (dTrackingThreadSo.IsAlive)
                {
                    bLoadingWebBrowser = false;
                }
                dTrackingThreadSo = null;
            }
            
            this.webBiddingBrowser = null;

            GC.Collect();
            this.Dispose(true);
            this.Close();
        }

        /// <summary>
        /// Restacks every browser in the panel from the top at its content height. The scroll
        /// resets to 0 and iPos to 5; each browser is placed at iPos, and iPos then grows by that
        /// browser's height. For example, bodies 800 and 1200 pixels tall give heights 850 and
        /// 1250, placed at y=5 and y=855, leaving iPos at 2105.
        /// </summary>
        private void ScrollWebBrowserHeight()
        {
            BrowserContainerPanel.VerticalScroll.Value = 0;
            iPos = 5;

            try
            {
                // A browser whose Document or Body is still null keeps its height, and the browsers
                // after it are packed below it.
                foreach (Control cl in this.BrowserContainerPanel.Controls)
                {
                    // The cast relies on the panel holding only WebBrowser controls, which is all
                    // that the designer and updateTimer_Tick ever add to it.
                    WebBrowser browser = (WebBrowser)cl;
                    browser.Location = new Point(BrowserContainerPanel.Left + 5, iPos);

                    // The extra 50 pixels add a margin below the body's measured scroll height.
                    int iHeight = (browser.Document == null || browser.Document.Body == null) ? browser.Height : browser.Document.Body.ScrollRectangle.Height + 50;
                    browser.Size = new Size(BrowserContainerPanel.Width - 10, iHeight);
                    iPos += iHeight;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        private void webBiddingBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Attached to every browser the timer creates but empty. Heights are read only during the
        /// final repack, not as each document completes.
        /// </summary>
        private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Wired to Resize but empty, so browser widths set at creation and at repack do not follow
        /// later size changes. The designer gives the form a FixedDialog border.
        /// </summary>
        private void BiddingBrowser_Resize(object sender, EventArgs e)
        {

        }
    }
}
