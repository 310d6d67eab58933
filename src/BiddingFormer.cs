/*
 * Runs a keyword search across many bidding-notice web sites on background threads and shows the
 * hits in a ListView. Pressing start stores the keyword, clears bStopTracking and starts one
 * thread per source method (dTrackingA to dTrackingZ). Each worker first scans a list of pages
 * through SetTrackingWeb, then pages through fixed search URLs through dTrackingThread until the
 * flag is set again. Both scrapers turn regex matches into BiddingItem values and pass them to
 * AddBiddingItem, which drops repeated titles and queues the rest under lock(this). The one-second
 * updateTimer drains that queue on the UI thread into the view and into listBiddingItemEx, which
 * the filter dialog later re-reads, while the registration state set by ReadMe decides whether
 * titles are masked and which row actions are allowed.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;

namespace dBidding
{
    public partial class BiddingFormer : Form
    {
        /// <summary>
        /// One scraped notice: a link in url, a title without tags in txt, and the publish date in
        /// dt. Because it is a struct, each AddBiddingItem call and each list insertion stores a
        /// copy, so callers can keep reusing one variable.
        /// </summary>
        public struct BiddingItem
        {
            public string url;
            public string txt;
            /// <summary>
            /// The date is only as precise as the source's time pattern. Month-day patterns get a
            /// year from DateTime.Parse, and dTrackingThread may then move it back one year.
            /// </summary>
            public DateTime dt;
        }

        #region dTrackingThread
        /// <summary>
        /// One thread slot per source method. buttonStart_Click fills them and stop or close clears
        /// them. Clearing a slot only drops the reference; the worker keeps running until it next
        /// reads bStopTracking.
        /// </summary>
        static System.Threading.Thread dTrackingThreadA = null;
        static System.Threading.Thread dTrackingThreadB = null;
        static System.Threading.Thread dTrackingThreadC = null;
        static System.Threading.Thread dTrackingThreadD = null;
        static System.Threading.Thread dTrackingThreadE = null;
        static System.Threading.Thread dTrackingThreadF = null;
        static System.Threading.Thread dTrackingThreadG = null;
        static System.Threading.Thread dTrackingThreadH = null;
        static System.Threading.Thread dTrackingThreadI = null;
        static System.Threading.Thread dTrackingThreadJ = null;
        static System.Threading.Thread dTrackingThreadK = null;
        static System.Threading.Thread dTrackingThreadL = null;
        static System.Threading.Thread dTrackingThreadM = null;
        static System.Threading.Thread dTrackingThreadN = null;
        static System.Threading.Thread dTrackingThreadO = null;
        static System.Threading.Thread dTrackingThreadP = null;
        static System.Threading.Thread dTrackingThreadQ = null;
        static System.Threading.Thread dTrackingThreadR = null;
        static System.Threading.Thread dTrackingThreadS = null;
        static System.Threading.Thread dTrackingThreadT = null;
        static System.Threading.Thread dTrackingThreadU = null;
        static System.Threading.Thread dTrackingThreadV = null;
        static System.Threading.Thread dTrackingThreadW = null;
        static System.Threading.Thread dTrackingThreadX = null;
        static System.Threading.Thread dTrackingThreadY = null;
        static System.Threading.Thread dTrackingThreadZ = null;
        #endregion

        /// <summary>
        /// Container released by the designer's Dispose; InitializeComponent puts the timer and the
        /// image list into it.
        /// </summary>
        private IContainer components = null;

        #region Public Static Var
        private int iDateTime = 0; // 0=Since the Beginning;1=In this year;2=In this month;3=Today
        /// <summary>
        /// FilterBiddingItem splits it on single spaces; updateTimer_Tick resets it to empty when a
        /// search ends.
        /// </summary>
        private String strFilteringText = ""; // 过滤关键词

        /// <summary>
        /// Pending queue. Workers append to it through AddBiddingItem, and updateTimer_Tick empties
        /// it each second; both do so under lock(this). It stays null until the first start, so
        /// AddBiddingItem can only run after buttonStart_Click has created it.
        /// </summary>
        public volatile List<BiddingItem> listBiddingItem = null;
        /// <summary>
        /// Every item already moved to the view during the current search;
        /// buttonFilteringOption_Click rebuilds the view from it. It is replaced with a new list on
        /// each start.
        /// </summary>
        public volatile List<BiddingItem> listBiddingItemEx = null;
        /// <summary>
        /// Shared stop flag, read by every worker loop and by the timer. It starts true so the form
        /// opens idle. Only buttonStart_Click clears it; the stop button and opening the detail
        /// browser set it.
        /// </summary>
        private bool bStopTracking = true;
        /// <summary>
        /// Trimmed keyword-box text read by all workers. It stays fixed during a search because the
        /// box is disabled while one runs.
        /// </summary>
        private String dTrackingKeyword = "";
        /// <summary>
        /// MatchingAllKeywords compares this with the literal that
        /// radioMatchingModeButton_CheckedChanged assigns when the exact button is unchecked. That
        /// literal, which is also the initial value, selects any-word matching; any other value
        /// selects all-word matching.
        /// </summary>
        private String strMatchingMode = "模糊匹配";
        /// <summary>
        /// Number of rows the timer has added since the last start. Filtered rebuilds count their
        /// rows separately and leave this unchanged.
        /// </summary>
        private long itemCount = 0;
        /// <summary>
        /// Current font style of the stop button. It is toggled on every tick while a search runs,
        /// which makes the button blink once a second.
        /// </summary>
        private FontStyle style = FontStyle.Regular;
        /// <summary>
        /// Recreated on each start and on each filter rebuild, so sorting always restarts at column
        /// 0 with no order.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Region names replaced by asterisks in titles while the program is unregistered.
        /// Replacement follows array order, so once a shorter name has been masked, a later, longer
        /// name that contains it no longer matches.
        /// </summary>
        private String[] RegionCN = {
            "北京", "上海", "天津", "重庆", "山东", "青岛", "济南", "烟台", "潍坊", "临沂", "淄博", "济宁", "泰安", "聊城", "威海", "枣庄", "德州", "日照", "东营", "菏泽", "滨州", "莱芜", "章丘", "垦利", "诸城",
            "江苏", "苏州", "南京", "无锡", "常州", "徐州", "南通", "扬州", "盐城", "淮安", "连云港", "泰州", "宿迁", "镇江", "沭阳", "大丰",
            "浙江", "杭州", "宁波", "温州", "金华", "嘉兴", "台州", "绍兴", "湖州", "丽水", "衢州", "舟山", "乐清", "瑞安", "义乌",
            "安徽", "合肥", "芜湖", "蚌埠", "阜阳", "淮南", "安庆", "宿州", "六安", "淮北", "滁州", "马鞍山", "铜陵", "宣城", "亳州", "黄山", "池州", "巢湖", "和县", "霍邱", "桐城",
            "广东", "深圳", "广州", "东莞", "佛山", "中山", "珠海", "惠州", "江门", "汕头", "湛江", "肇庆", "茂名", "揭阳", "梅州", "清远", "阳江", "韶关", "河源", "云浮", "汕尾", "潮州", "台山", "阳春", "顺德",
            "福建", "福州", "厦门", "泉州", "莆田", "漳州", "宁德", "三明", "南平", "龙岩", "武夷山",
            "广西", "南宁", "柳州", "桂林", "玉林", "梧州", "北海", "贵港", "钦州", "百色", "河池", "来宾", "贺州", "防城港", "崇左",
            "海南", "海口", "三亚", "五指山", "三沙",
            "河南", "郑州", "洛阳", "新乡", "南阳", "许昌", "平顶山", "安阳", "焦作", "商丘", "开封", "濮阳", "周口", "信阳", "驻马店", "漯河", "三门峡", "鹤壁", "济源", "明港", "鄢陵", "禹州", "长葛",
            "湖北", "武汉", "宜昌", "襄阳", "荆州", "十堰", "黄石", "孝感", "黄冈", "恩施", "荆门", "咸宁", "鄂州", "随州", "潜江", "天门", "仙桃", "神农架",
            "湖南", "长沙", "株洲", "益阳", "常德", "衡阳", "湘潭", "岳阳", "郴州", "邵阳", "怀化", "永州", "娄底", "湘西", "张家界",
            "江西", "南昌", "赣州", "九江", "宜春", "吉安", "上饶", "萍乡", "抚州", "景德镇", "新余", "鹰潭", "永新",
            "辽宁", "沈阳", "大连", "鞍山", "锦州", "抚顺", "营口", "盘锦", "朝阳", "丹东", "辽阳", "本溪", "葫芦岛", "铁岭", "阜新", "庄河", "瓦房店",
            "黑龙江", "哈尔滨", "大庆", "齐齐哈尔", "牡丹江", "绥化", "佳木斯", "鸡西", "双鸭山", "鹤岗", "黑河", "伊春", "七台河", "大兴安岭",
            "吉林", "长春", "吉林市", "四平", "延边", "松原", "白城", "通化", "白山", "辽源",
            "四川", "成都", "绵阳", "德阳", "南充", "宜宾", "自贡", "乐山", "泸州", "达州", "内江", "遂宁", "攀枝花", "眉山", "广安", "资阳", "凉山", "广元", "雅安", "巴中", "阿坝", "甘孜",
            "云南", "昆明", "曲靖", "大理", "红河", "玉溪", "丽江", "文山", "楚雄", "西双版纳", "昭通", "德宏", "普洱", "保山", "临沧", "迪庆", "怒江",
            "贵州", "贵阳", "遵义", "黔东南", "黔南", "六盘水", "毕节", "铜仁", "安顺", "黔西南",
            "西藏", "拉萨", "日喀则", "山南", "林芝", "昌都", "那曲", "阿里",
            "河北", "石家庄", "保定", "唐山", "廊坊", "邯郸", "秦皇岛", "沧州", "邢台", "衡水", "张家口", "承德", "定州", "馆陶", "张北", "赵县", "正定",
            "山西", "太原", "临汾", "大同", "运城", "晋中", "长治", "晋城", "阳泉", "吕梁", "忻州", "朔州", "临猗", "清徐",
            "内蒙古", "呼和浩特", "包头", "赤峰", "鄂尔多斯", "通辽", "呼伦贝尔", "巴彦淖尔市", "乌兰察布", "锡林郭勒盟", "兴安盟", "乌海", "阿拉善盟", "海拉尔",
            "陕西", "西安", "咸阳", "宝鸡", "渭南", "汉中", "榆林", "延安", "安康", "商洛", "铜川",
            "新疆", "乌鲁木齐", "昌吉", "巴音郭楞", "伊犁", "阿克苏", "喀什", "哈密", "克拉玛依", "博尔塔拉", "吐鲁番", "和田", "石河子", "克孜勒苏", "阿拉尔", "五家渠", "图木舒克", "库尔勒",
            "甘肃", "兰州", "天水", "白银", "庆阳", "平凉", "酒泉", "张掖", "武威", "定西", "金昌", "陇南", "临夏", "嘉峪关", "甘南",
            "宁夏", "银川", "吴忠", "石嘴山", "中卫", "固原",
            "青海", "西宁", "海西", "海北", "果洛", "海东", "黄南", "玉树", "海南"
        };
        #endregion

        #region Tracking Class

        /// <summary>
        /// Holders of per-source page lists. Each worker passes every entry of its holder's list to
        /// SetTrackingWeb before it starts paging. BiddingFormer_Load creates them.
        /// </summary>
        private URLTrackingA TrackingA = null;
        private URLTrackingB TrackingB = null;
        private URLTrackingC TrackingC = null;
        private URLTrackingD TrackingD = null;
        private URLTrackingE TrackingE = null;
        private URLTrackingF TrackingF = null;
        private URLTrackingG TrackingG = null;
        private URLTrackingH TrackingH = null;
        private URLTrackingI TrackingI = null;
        private URLTrackingJ TrackingJ = null;
        private URLTrackingK TrackingK = null;
        private URLTrackingL TrackingL = null;
        private URLTrackingM TrackingM = null;
        private URLTrackingN TrackingN = null;
        private URLTrackingO TrackingO = null;
        private URLTrackingP TrackingP = null;
        private URLTrackingQ TrackingQ = null;
        private URLTrackingR TrackingR = null;
        private URLTrackingS TrackingS = null;
        private URLTrackingT TrackingT = null;
        private URLTrackingU TrackingU = null;
        private URLTrackingV TrackingV = null;
        private URLTrackingW TrackingW = null;
        private URLTrackingX TrackingX = null;
        private URLTrackingY TrackingY = null;
        private URLTrackingZ TrackingZ = null;
        #endregion
        /// <summary>
        /// All accepted titles joined with no separator. AddBiddingItem searches it for substrings
        /// to drop duplicates; it is reset to empty on each start.
        /// </summary>
        private String norepeat = "";

        #region  BiddingFormer(软件数据初始化)

        /// <summary>
        /// Only builds the designer controls; the tracking holders and list setup happen in
        /// BiddingFormer_Load.
        /// </summary>
        public BiddingFormer()
        {
            InitializeComponent();
        }

        #endregion

        #region ReadMe(软件初始版本信息)
        /// <summary>
        /// Footer text and link target. ReadMe may replace both from the server reply, and
        /// ResetBiddingListView copies the text into linkAboutus.
        /// </summary>
        private string AboutUsTXT = @"版权所有 (C) 2014 Example Studio - 示例工作室";
        private string AboutUsURL = @"http://www.vendor.example/";

        /// <summary>
        /// Checks the local registration, then reports to the server and reads its reply. Trial
        /// mode is chosen when the settings hold the not-registered marker or an ID different from
        /// RegInfo.GetRegID(). The notice appears only while Register.bTry is false and then sets
        /// it, so it shows once per process. A matching ID fills ProductID and RegID for the
        /// request; in trial mode both stay empty. kw is the search keyword, or a fixed word when
        /// called from load.
        /// </summary>
        private void ReadMe(String kw)
        {
            String ProductID = "";
            String RegID = "";

            AppSettings settings = new AppSettings();
            RegInfo rinfo = new RegInfo();

            if(settings.RegInfo == "Not Register")
            {
                if(Register.bTry == false)
                {
                    MessageBox.Show("\r\n程序未注册，将在试用版下运行。\r\n");
                    settings.RegInfo = "Not Register";
                    settings.Save();
                    RegInfo.bRegister = false;
                    Register.bRegister = false;
                    Register.bTry = true;
                }
            }
            else
            {
                // A stored ID that differs from the computed one is treated like no registration
                // and is overwritten with the marker.
                if (settings.RegInfo == rinfo.GetRegID())
                {
                    ProductID = rinfo.GetProductID();
                    RegID = rinfo.GetRegID();
                    Register.bRegister = true;
                    RegInfo.bRegister = true;
                }
                else
                {
                    if (Register.bTry == false)
                    {
                        settings.RegInfo = "Not Register";
                        settings.Save();
                        Register.bRegister = false;
                        RegInfo.bRegister = false;
                        MessageBox.Show("\r\n程序未注册，将在试用版下运行。\r\n");
                        Register.bTry = true;
                    }
                }
            }

            // Any failure in the request, the read or the parsing shows a message and ends the
            // whole process. This applies at load and at every start, because both call ReadMe.
            try
            {
                String strUrlView = String.Format("http://www.vendor.example/dBidding_YOUR_APP_ID.asp?pid={0}&rid={1}&kw={2}",
                    ProductID, RegID, kw);

                // Encoding.Default is the system ANSI code page on the .NET Framework; the client
                // and the reader both use it.
                Encoding encode = System.Text.Encoding.Default;
                Uri uriConfigInfo = new Uri(strUrlView);
                WebClient wcConfigInfo = new WebClient();
                wcConfigInfo.Encoding = encode; //指定编码方式和源网页相同
                wcConfigInfo.Headers.Add("Accept", "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*");
                wcConfigInfo.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                Stream stConfigInfo = wcConfigInfo.OpenRead(uriConfigInfo);
                StreamReader srConfigInfo = new StreamReader(stConfigInfo, encode);//指定编码方式和源网页相同
                String strConfigInfo = srConfigInfo.ReadToEnd();
                srConfigInfo.Close();
                // IndexOf must be above 0, so the marker counts only when it does not sit at the
                // very start of the reply. When found, it switches a registered run to trial mode,
                // the same way the local check does.
                if(strConfigInfo.IndexOf("未注册版本")>0)
                {
                    if (Register.bTry == false)
                    {
                        settings.RegInfo = "Not Register";
                        settings.Save();
                        Register.bRegister = false;
                        RegInfo.bRegister = false;
                        MessageBox.Show("\r\n程序未注册，将在试用版下运行。\r\n");
                        Register.bTry = true;
                    }
                }
                // Captures each anchor's href into url and its inner text into txt. The href may
                // be quoted or bare, and a quoted one must close with the same quote. (?is) makes
                // matching case-insensitive and lets text span lines; the lookahead stops txt at
                // any nested anchor tag.
                Regex regexLink = new Regex(@"(?is)<a(?:(?!href=).)*href=(['""]?)(?<url>[^""\s>]*)\1[^>]*>(?<txt>(?:(?!</?a\b).)*)</a>");
                MatchCollection macthesreg = regexLink.Matches(strConfigInfo);

                // Only the first anchor of the reply is used. Its href replaces AboutUsURL only
                // when it parses as an absolute http or https URI, so this path never hands
                // linkAboutus_LinkClicked another scheme. The anchor text is taken as it is.
                if(macthesreg.Count>0)
                {
                    String strAboutUsURL = macthesreg[0].Groups["url"].Value.Trim();
                    Uri uriAboutUs;
                    if (Uri.TryCreate(strAboutUsURL, UriKind.Absolute, out uriAboutUs)
                        && (uriAboutUs.Scheme == Uri.UriSchemeHttp || uriAboutUs.Scheme == Uri.UriSchemeHttps))
                    {
                        AboutUsURL = uriAboutUs.AbsoluteUri;
                    }
                    AboutUsTXT = macthesreg[0].Groups["txt"].Value.Trim();
                }

            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                MessageBox.Show("\r\n" + e.Message + "\r\n","提示信息");
                System.Environment.Exit(0);
            }
        }
        #endregion

        #region BiddingFormer_Load(窗口加载处理函数)
        /// <summary>
        /// The order matters. ReadMe runs first so the registration state and footer text exist
        /// before ResetBiddingListView copies the text. The buttons are then set to the idle state
        /// and the 26 tracking holders are created.
        /// </summary>
        private void BiddingFormer_Load(object sender, EventArgs e)
        {
            ReadMe("Loading");


            // Image 0 of imgList is the icon each row selects with ImageIndex = 0.
            dBiddingListView.SmallImageList = imgList;

            ResetBiddingListView();
            buttonStop.Enabled = false;
            buttonStart.Enabled = true;
            buttonFilteringOption.Enabled = true;

            TrackingA = new URLTrackingA();
            TrackingB = new URLTrackingB();
            TrackingC = new URLTrackingC();
            TrackingD = new URLTrackingD();
            TrackingE = new URLTrackingE();
            TrackingF = new URLTrackingF();
            TrackingG = new URLTrackingG();
            TrackingH = new URLTrackingH();
            TrackingI = new URLTrackingI();
            TrackingJ = new URLTrackingJ();
            TrackingK = new URLTrackingK();
            TrackingL = new URLTrackingL();
            TrackingM = new URLTrackingM();
            TrackingN = new URLTrackingN();
            TrackingO = new URLTrackingO();
            TrackingP = new URLTrackingP();
            TrackingQ = new URLTrackingQ();
            TrackingR = new URLTrackingR();
            TrackingS = new URLTrackingS();
            TrackingT = new URLTrackingT();
            TrackingU = new URLTrackingU();
            TrackingV = new URLTrackingV();
            TrackingW = new URLTrackingW();
            TrackingX = new URLTrackingX();
            TrackingY = new URLTrackingY();
            TrackingZ = new URLTrackingZ();
        }
        #endregion

        #region RemoveAllHtmlTag
        /// <summary>
        /// Deletes every '&lt;...&gt;' span, with no nesting or entity handling:
        /// '&lt;b&gt;Road&lt;/b&gt; works' becomes 'Road works'. An unmatched '&lt;' or '&gt;'
        /// stays in place.
        /// </summary>
        private string RemoveAllHtmlTag(String htmlContent)
        {
            htmlContent = Regex.Replace(htmlContent, "<[^>]*>", string.Empty);
            return htmlContent;
        }
        #endregion

        #region dBidding
        /// <summary>
        /// Called from many worker threads at once. The lock guards the de-duplication text and the
        /// list shared with the UI timer.
        /// </summary>
        public void AddBiddingItem(BiddingItem item)
        {
            lock(this)
            {
                // Duplicates are found by substring search in all earlier titles joined together.
                // After 'AB' and 'CD' are accepted, norepeat is 'ABCD', so a later 'BC' is dropped
                // as well. An empty title is found at index 0 and is therefore never added.
                if(norepeat.IndexOf(item.txt)<0)
                {
                    norepeat += item.txt;
                    listBiddingItem.Add(item);
                }
            }
        }
        #endregion

        #region dTrackingThread
        /// <summary>
        /// Fetches one search-result page and turns each block that matches patternItem into a
        /// BiddingItem. patternTime picks the date text out of the same block, and urlMaster is put
        /// in front of each href. It does nothing when the keyword is blank. Any exception, from
        /// the network or from DateTime.Parse, is logged and ends only this page; the calling loop
        /// then requests the next page.
        /// </summary>
        private void dTrackingThread(
            String urlMaster,
            String urlInput,
            Encoding encoding,
            String patternItem,
            String patternTime)
        {
            // One value is reused for every hit. This works because AddBiddingItem receives a copy
            // of the struct.
            BiddingItem item = new BiddingItem();
            if (dTrackingKeyword.Trim() != "")
            {
                try
                {
                    Uri uriCurrent = new Uri(urlInput);
                    WebClient wcCurrent = new WebClient();
                    wcCurrent.Encoding = encoding;
                    wcCurrent.Headers.Add(
                        "Accept",
                        "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*");
                    wcCurrent.Headers.Add(
                        "User-Agent",
                        "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                    wcCurrent.Headers.Add(
                        "User-Agent",
                        "Microsoft Internet Explorer");
                    Stream stCurrent = wcCurrent.OpenRead(uriCurrent);
                    StreamReader srCurrent = new StreamReader(stCurrent, encoding);
                    String strCurrentWeb = srCurrent.ReadToEnd();
                    srCurrent.Close();
                    // Line breaks are removed because the site patterns use '.' without
                    // single-line mode, and '.' does not match '\n'. A block that spans lines
                    // would not match otherwise.
                    strCurrentWeb = strCurrentWeb.Replace("\r", "");
                    strCurrentWeb = strCurrentWeb.Replace("\n", "");
                    strCurrentWeb = strCurrentWeb.Replace("\r\n", "");
                    strCurrentWeb = strCurrentWeb.Replace("\n\r", "");

                    Regex regexItem = new Regex(patternItem);
                    MatchCollection macthesItem = regexItem.Matches(strCurrentWeb);
                    foreach (Match ItemMatch in macthesItem)
                    {
                        // Checked for each block, so a stop takes effect within the current page
                        // and not only between pages.
                        if (bStopTracking == true)
                        {
                            break;
                        }
                        String itemString = ItemMatch.Value.Trim();
                        // Same anchor pattern as in ReadMe. Only the first anchor of a block
                        // supplies the link and the title.
                        Regex regexLink = new Regex(@"(?is)<a(?:(?!href=).)*href=(['""]?)(?<url>[^""\s>]*)\1[^>]*>(?<txt>(?:(?!</?a\b).)*)</a>");
                        MatchCollection macthesLink = regexLink.Matches(itemString);
                        // A block without an anchor, or further down without a date, ends the scan
                        // of the whole page instead of skipping only that block.
                        if (macthesLink.Count == 0)
                        {
                            break;
                        }

                        String uriString = macthesLink[0].Groups["url"].Value.Trim();
                        String txtString = macthesLink[0].Groups["txt"].Value.Trim();
                        txtString = RemoveAllHtmlTag(txtString).Trim();

                        // The keyword test runs only on the title without tags, not on the date or
                        // the rest of the block.
                        if (MatchingAllKeywords(txtString) == true)
                        {
                            regexLink = new Regex(patternTime);
                            macthesLink = regexLink.Matches(itemString);
                            if (macthesLink.Count == 0)
                            {
                                break;
                            }
                            // Only the first date-like match in the block is used, even when the
                            // block holds several.
                            String dtString = macthesLink[0].Value.Trim();

                            // Pieces of markup can survive RemoveAllHtmlTag. When '>' sits after
                            // position 0, only the text after it is kept: 'x">Pump tender' becomes
                            // 'Pump tender'.
                            int iTagEnd = txtString.IndexOf('>');
                            if(iTagEnd>0)
                            {
                                item.txt = txtString.Substring(iTagEnd + 1).Trim();
                            }
                            else
                            {
                                item.txt = txtString;
                            }

                            // In trial mode, region names are masked before the item is queued.
                            // The stored, shown, copied and de-duplicated title is therefore the
                            // masked one.
                            if(RegInfo.bRegister==false)
                            {
                                foreach (String regionCN in RegionCN)
                                {
                                    item.txt = item.txt.Replace(regionCN, "***");
                                }
                            }

                            // Sources with an empty urlMaster must return absolute hrefs; for the
                            // others, the prefix completes their site-relative hrefs.
                            item.url = urlMaster + uriString;
                            item.dt = DateTime.Parse(dtString);
                            // Month-day patterns carry no year, so the parsed date falls in the
                            // current year. When that date is later than now, for example a notice
                            // dated later in the year than today, one year is subtracted.
                            if(DateTime.Now<item.dt)
                            {
                                item.dt = item.dt.AddYears(-1);
                            }
                            AddBiddingItem(item);
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                    Debug.WriteLine(urlInput);
                }
            }

        }
        #endregion

        #region MatchingAllKeywords
        /// <summary>
        /// Splits the keyword on single spaces and looks for each piece with a case-insensitive
        /// ordinal search. In the default mode one found piece is enough; in the other mode every
        /// piece must be found. A double space gives an empty piece, which IndexOf finds at 0, so
        /// 'pump  valve' matches every title in any-word mode.
        /// </summary>
        private Boolean MatchingAllKeywords(String itemText)
        {
            Boolean bMatchingCode = false;

            String[] words = dTrackingKeyword.Split(' ');
            if (strMatchingMode == "模糊匹配")
            {
                foreach (String word in words)
                {
                    if (itemText.IndexOf(word,StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        bMatchingCode = true;
                        break;
                    }
                }
            }
            else
            {
                bMatchingCode = true;
                foreach (String word in words)
                {
                    if (itemText.IndexOf(word, StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        bMatchingCode = false;
                        break;
                    }
                }
            }

            return bMatchingCode;
        }
        #endregion

        #region SetTrackingWeb(设定需要跟踪的网站)
        /// <summary>
        /// Scrapes a listed page whose layout is not known in advance. It finds anchors followed by
        /// a date, keeps those whose text passes MatchingAllKeywords, and resolves each link
        /// against the page's host. The page is read as UTF-8 first and read again with the system
        /// code page when it declares another charset. Every failure is logged and the page is
        /// skipped.
        /// </summary>
        private void SetTrackingWeb(String uriInput)
        {
            if(dTrackingKeyword.Trim()!="")
            {
                try
                {
                    uriInput = uriInput.Replace("http://", "");
                    Encoding encodeUTF8 = System.Text.Encoding.UTF8;
                    Uri uriCustomized = new Uri("http://" + uriInput);
                    WebClient wcCustomized = new WebClient();
                    wcCustomized.Encoding = encodeUTF8; //指定编码方式和源网页相同
                    wcCustomized.Headers.Add("Accept", "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*");
                    wcCustomized.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                    Stream stCustomized = wcCustomized.OpenRead(uriCustomized);
                    StreamReader srCustomized = new StreamReader(stCustomized, encodeUTF8);//指定编码方式和源网页相同
                    String strCustomized = srCustomized.ReadToEnd();
                    srCustomized.Close();
                    // Line breaks are removed for the same reason as in dTrackingThread: the
                    // patterns below use '.', which does not cross '\n'.
                    strCustomized = strCustomized.Replace("\r", "").Replace("\n", "").Replace("\r\n", "").Replace("\n\r","");

                    // When 'utf-8' appears nowhere and 'charset' appears after position 0, the
                    // page declares some other charset, and the refetch uses Encoding.Default.
                    // Only this branch lowercases the content, so tag case differs between the two
                    // paths.
                    if (strCustomized.ToLower().IndexOf("utf-8") < 0 && strCustomized.ToLower().IndexOf("charset") > 0)
                    {
                        encodeUTF8 = System.Text.Encoding.Default;
                        uriCustomized = new Uri("http://" + uriInput);
                        wcCustomized = new WebClient();
                        wcCustomized.Encoding = encodeUTF8; //指定编码方式和源网页相同
                        wcCustomized.Headers.Add("Accept", "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*");
                        wcCustomized.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                        stCustomized = wcCustomized.OpenRead(uriCustomized);
                        srCustomized = new StreamReader(stCustomized, encodeUTF8);//指定编码方式和源网页相同
                        strCustomized = srCustomized.ReadToEnd();
                        srCustomized.Close();
                        strCustomized = strCustomized.Replace("\r", "").Replace("\n", "").Replace("\r\n", "").Replace("\n\r", "").ToLower();
                    }


                    // Each alternative needs an anchor followed by a full date that starts with 2,
                    // written either with dashes or with the year, month and day characters.
                    // RightToLeft starts matching at the end of the page, so the collection lists
                    // fragments from last to first.
                    Regex regexItemLink = new Regex(@"<a.+?</a>*?2\d{3}-\d{2}-\d{2}|<a.+?</a>.+?2\d{3}-\d{2}-\d{2}|<a.+?</a>.+?2\d{3}年\d{2}月\d{2}日|<a.+?</a>.+?2\d{3}年\d{2}月\d{2}日", RegexOptions.RightToLeft);
                    MatchCollection macthesItemLink = regexItemLink.Matches(strCustomized);

                    Debug.WriteLine(uriInput);
                    Debug.WriteLine(macthesItemLink.Count.ToString());

                    foreach (Match item in macthesItemLink)
                    {
                        // A new value for each fragment, so a fragment that is rejected leaves
                        // nothing behind for the next one.
                        BiddingItem itemTxt = new BiddingItem();
                        String itemString = item.ToString();
                        Debug.WriteLine(itemString);
                        // The keyword test covers the whole fragment without tags, including the
                        // date and any text between the anchor and the date. dTrackingThread, by
                        // contrast, tests only the title.
                        if (MatchingAllKeywords(RemoveAllHtmlTag(itemString)) == true)
                        {
                            Regex regexLink = new Regex(@"(?is)<a(?:(?!href=).)*href=(['""]?)(?<url>[^""\s>]*)\1[^>]*>(?<txt>(?:(?!</?a\b).)*)</a>");
                            MatchCollection macthesLink = regexLink.Matches(itemString);
                            // Only a fragment with exactly one anchor supplies the link and the
                            // title. Otherwise url and txt stay unset, and the check below rejects
                            // the fragment.
                            if (macthesLink.Count == 1)
                            {
                                String uriString = macthesLink[0].Groups["url"].Value.Trim();
                                String txtString = macthesLink[0].Groups["txt"].Value.Trim();
                                txtString = RemoveAllHtmlTag(txtString);

                                itemTxt.txt = txtString;

                                if(RegInfo.bRegister==false)
                                {
                                    foreach (String regionCN in RegionCN)
                                    {
                                        itemTxt.txt = itemTxt.txt.Replace(regionCN, "***");
                                    }
                                }

                                String uriPath = uriInput.Substring(0, uriInput.IndexOf('/') + 1);
                                if (uriString.IndexOf(uriPath) < 0)
                                {
                                    itemTxt.url = "http://" + (uriPath + uriString.Replace("\\", "/")).Replace("/./", "/").Replace("//", "/");
                                }
                                else
                                {
                                    itemTxt.url = uriString;
                                }
                            }
                            // The date alternatives accept four-digit or two-digit years, with
                            // dashes or with the year, month and day characters.
                            Regex regexTime = new Regex(@"2\d{3}-\d{2}-\d{2}|2\d{3}年\d{2}月\d{2}日|\d{2}年\d{2}月\d{2}日|\d{2}-\d{2}-\d{2}|d{2}月\d{2}日");
                            MatchCollection macthesTime = regexTime.Matches(itemString);
                            // An item is added only when the fragment holds exactly one anchor and
                            // exactly one date.
                            if (macthesLink.Count == 1 && macthesTime.Count == 1)
                            {
                                String itemTime = macthesTime[0].Value.Trim();
                                // Dates here are parsed without the one-year rollback used in
                                // dTrackingThread. A parse failure jumps to the catch and abandons
                                // the rest of this page.
                                itemTxt.dt = DateTime.Parse(itemTime);
                                AddBiddingItem(itemTxt);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                }
            }

        }//SetTrackingWeb
        #endregion

        #region URLTracking
        /// <summary>
        /// Worker for one group of sources, following the scheme all 26 workers share. It first
        /// scans each page listed by its holder once. It then loops while bStopTracking is false,
        /// adds one to iPage so the first request asks for page 1, and calls dTrackingThread for
        /// every index of the parallel arrays. Index i of every array must describe the same search
        /// URL. Paging ends only through the stop flag; a page past the last one simply yields no
        /// items.
        /// </summary>
        public void dTrackingA()
        {
            foreach (String uriSystem in TrackingA.urlTrackingA)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "", "" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8, System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<li><a href=""http://www.ccgp.gov.cn/cggg/dfgg/gkzb/.+?</li>", @"<li class=""catlist_li"">.+?</li>" };
                String[] patternTime = { @"\d{4}.\d{2}.\d{2} \d{2}:\d{2}:\d{2}", @"\d{4}-\d{2}-\d{2} \d{2}:\d{2}" };
                String[] FormatRemote ={
                     "http://search.ccgp.gov.cn/dataB.jsp?searchtype=1&kw={0}&page_index={1}&dbselect=infox&buyerName=&projectId=&start_time=2015%3A02%3A17&end_time=2015%3A02%3A24&timeType=2&bidSort=0&pinMu=0&bidType=0&displayZone=&zoneId=&agentName=",
                     "http://www.toobiao.com/zhaobiao/search.php?moduleid=23&spread=0&kw={0}&page={1}",
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // {0} receives the keyword exactly as typed and {1} the page number.
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingB()
        {
            foreach (String uriSystem in TrackingB.urlTrackingB)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // The prefix completes the site-relative hrefs found in the result rows.
                String[] urlMaster = { @"http://www.chinabidding.com.cn"};

                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<tr  height=""23""\s*class=""listrow*?.*?</td></tr>"};
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote = {
                                      @"http://www.chinabidding.com.cn/search/searchzbw/search2?rp=22&categoryid=&keywords={0}&page={1}&areaid=&table_type=0&b_date=month"
                   };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }                   
        }

        public void dTrackingC()
        {
            foreach (String uriSystem in TrackingC.urlTrackingC)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<td class=""sf-luxian"">.*?</tbody></table>" };
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote = {
                                           @"http://www.bidnews.cn/caigou/search-htm-page-{0}-kw-{1}.html",
                };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // This template puts the page in {0} and the keyword in {1}, so the arguments
                    // are passed in that order.
                    String urlInput = String.Format(FormatRemote[i], iPage, dTrackingKeyword);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingD()
        {
            foreach (String uriSystem in TrackingD.urlTrackingD)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.sinopr.org" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<a href=""/infos/[^>]*>.*?</li>" };
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote = {
                                           @"http://www.sinopr.org/infos?commit=%E6%90%9C%E7%B4%A2&k={0}&page={1}&utf8=%E2%9C%93",
                                      };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingE()
        {
            foreach (String uriSystem in TrackingE.urlTrackingE)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { @"" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<a href=""http://www.bhi.com.cn/bidding/show_bidding.aspx\?id=.*?</td>\s+</tr>" };
                // Dates on this source use slashes, which DateTime.Parse reads by the current
                // culture's order.
                String[] patternTime = { @"\d{4}/\d{1,2}/\d{1,2}" };
                String[] FormatRemote = {
                                           @"http://search.bhi.com.cn/Default.aspx?keyword={0}&rsort=1&rtime=0&page={1}",
                                      };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingF()
        {
            foreach (String uriSystem in TrackingF.urlTrackingF)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // Index 0 expects absolute hrefs and index 1 relative ones, so only the second
                // entry has a prefix.
                String[] urlMaster = { @"", @"http://www.21tire.com/bid/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8, System.Text.Encoding.UTF8 };
                String[] patternItem = { @"<a href=""http://www.compressor.cn/Bidding/Bid/.*?</li>", @"<h4>·<a href=""show.php.*?</span>" };
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}", @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote = {
                                             @"http://www.compressor.cn/search/index.php?q={0}&type=Bidding&page={1}",
                                             @"http://www.21tire.com/bid/list.php?catid=0&kw={0}&scb=1&page={1}",
                                      };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingG()
        {
            foreach (String uriSystem in TrackingG.urlTrackingG)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.jszhaobiao.com" };
                // These pages are read with the system code page, so the keyword is sent
                // GBK-encoded through EncodeGBK.
                Encoding[] encodeEncoding = { System.Text.Encoding.Default };
                String[] patternItem = { @"<tr>\s+<td class=""textleft"">.+?</tr>" };
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote ={
                                          @"http://www.jszhaobiao.com/search.html?scope=2&keyword={0}&btns=1,2,5,6,8,9&page={1}",
                                      };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // EncodeGBK escapes every byte itself; Uri leaves existing '%XX' sequences as
                    // they are.
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingH()
        {
            foreach (String uriSystem in TrackingH.urlTrackingH)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "", "http://www.51zxzb.com/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.Default, System.Text.Encoding.Default };
                String[] patternItem = { @"<a target=_blank href=http://www.qianlima.com/zb/detail/.+?</tr>", @"<a href=""pages/zbxx.jsp\?id=.+?</td>\s+</tr>" };
                String[] patternTime = { @"20\d{2}-\d{1,2}-\d{1,2}", @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote = {
                     @"http://search.qianlima.com/search.jsp?q={0}&p_xs=1&p_tflt=365&q_kat=1&q_mod=2&p={1}",
                     @"http://www.51zxzb.com/find2.jsp?keyword={0}&zhonglei=%D5%D0%B1%EA%D0%C5%CF%A2&hangye=%CB%F9%D3%D0%D0%D0%D2%B5&diqu=%CB%F9%D3%D0%CA%A1%B7%DD&shijian=%B2%BB%CF%DE&fanwei=%B1%EA%CC%E2&page={1}",
                    };

                ++iPage;
                for (int i = 0; i < 1; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingI()
        {
            foreach (String uriSystem in TrackingI.urlTrackingI)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // Seven parallel entries. Adding or removing a source means changing all five
                // arrays at the same index.
                Encoding[] encodeEncoding ={
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8,
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8,
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8,
                  System.Text.Encoding.UTF8,
              };

                String[] urlMaster ={
                                 "http://www.jidianzb.com/","",
                                 "http://www.tobaccobid.com/","",
                                 "http://www.eduzbw.com/",
                                 "http://www.tender.gd.gov.cn/",
                                 "http://www.ekaid.com/",
                             };

                String[] patternItem ={
                                  @"<a href=""bid/detail/jidian-.+?</span></li>",
                                  @"<a href=""http://www.jczbw.cn/g-jiancai-.+?</td>\s+</tr>",
                                  @"<span class=""fr"">.+?</a></li>",
                                  @"<a href=""http://www.schoolbid.cn/g-xuexiao-.+?</td>\s+</tr>",
                                  @"<a href=""bid/detail/eduzbw-.+?</span></li>",
                                  @"<a href=""tender.php?act=page.+?</td>\s+</tr>",
                                  @"<div class=""so_title"">.+?</div></li>",
                              };

                String[] patternTime ={
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                                 @"20\d{2}-\d{1,2}-\d{1,2}",
                             };
                String[] FormatRemote ={
                                     @"http://www.jidianzb.com/bid/list.php?categoryid=0&searchby=1&kw={0}&page={1}",
                                      @"http://www.jczbw.cn.yunliyun.com:8088/search/default.php?l=zb&k={0}&lb=0&www=www.jczbw.cn&kb=zb&dq=&rq=365&lx=1&imageField.x=64&imageField.y=24&page={1}.html",
                                      @"http://www.tobaccobid.com/searchTender.action?code=&area=0&type=0&date=0&keyName={0}&infoType=1&pageNum={1}",
                                      @"http://www.schoolbid.cn.yunliyun.com:8088/search/default.php?l=zb&k={0}&lb=0&www=www.schoolbid.cn&kb=zb&dq=&rq=365&lx=1&imageField.x=36&imageField.y=20&page={1}.html",
                                      @"http://www.eduzbw.com/bid/list.php?categoryid=0&sao=1&kw={0}&searchby=1&sb=1&page={1}",
                                      @"http://www.tender.gd.gov.cn/search.php?keyword={0}&condition=cn_title&type=0&place=0&kbtime=&x=0&y=0&page={1}",
                                      @"http://www.ekaid.com/bid/Search.aspx?days=0&sortby=1&keyword={0}&page={1}",
                };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingJ()
        {
            foreach (String uriSystem in TrackingJ.urlTrackingJ)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // Four sources, all read with the system code page and all given the GBK-escaped
                // keyword.
                String[] urlMaster = {
                    "http://www.bidcenter.com.cn",
                    "http://www.zb80.com",
                    "http://www.zbcgchina.com","",
                };
                Encoding[] encodeEncoding ={
                                          Encoding.Default,
                                          Encoding.Default,
                                          Encoding.Default,
                                          Encoding.Default
                                      };
                String[] patternItem ={
                                      "</span><a href=\"/news-.+?</span><div",
                                      "<td><a href=\"/bidding/detail/.+?</td></tr>",
                                      "<a href=\"/ZhaoBiao/Html/.+?</td>\\s+</tr>",
                                      @"<a  href=""http://www.c-bm.com/gcxm/detail.asp\?id=.+?</font>"
                };
                // The last pattern captures only a month and day joined by a dot, which leaves the
                // year to DateTime.Parse and to the rollback in dTrackingThread.
                String[] patternTime ={
                                         @"20\d{2}-\d{1,2}-\d{1,2}",
                                         @"20\d{2}-\d{1,2}-\d{1,2}",
                                         @"20\d{2}-\d{1,2}-\d{1,2}",
                                         @"\d{1,2}\.\d{1,2}"
                                     };
                String[] FormatRemote ={
                    "http://www.bidcenter.com.cn/SeachSql?keywords={0}&excode=&diqu=&tag=1&mod=0&sort=&time=180&type=&page={1}",
                    "http://www.zb80.com/bidding/list/30/0/-1/0.shtml?k={0}&page={1}&searchmethod=1&",
                    "http://www.zbcgchina.com/ZhaoBiao/List.aspx?timespan=&hangye=&lanmu=&address=&key={0}&page={1}",
                    @"http://search.c-bm.com/zbxx.asp?keyword={0}&page={1}&TotalRs=1130",
                };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingK()
        {
            foreach (String uriSystem in TrackingK.urlTrackingK)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // The relative links of indexes 1 to 3 are completed with these prefixes; index 0
                // expects absolute hrefs.
                String[] urlMaster = {
                    "","http://www.51zxzb.com/",
                "http://www.sxbid.com.cn/",
                "http://www.guangxibid.com.cn/",
            };
                
                Encoding[] encodeEncoding ={
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8,
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8
              };
                String[] patternItem ={
                  @"<td convert_spaces=""false""><div class=""title"" ><a target=""_blank"" href=""http://www.projectbidding.cn/zbxx/.+?</div></td></tr><tr>",
                  @"<a href=""pages/zbxx.jsp\?id=.+?</td>\s+</tr>",
                  @"<a href='ShowContent.action\?content.contentId=.+?</td>\s+</tr>",
                  @"<a href=""bidview-=.+?</td>\s+</tr>",
              };
                // The last two patterns capture a two-digit year, which DateTime.Parse expands by
                // the culture's two-digit-year rule.
                String[] patternTime ={
                  @"20\d{2}-\d{1,2}-\d{1,2}",
                  @"20\d{2}-\d{1,2}-\d{1,2}",
                  @"\d{2}-\d{1,2}-\d{1,2}",
                  @"\d{2}-\d{1,2}-\d{1,2}"
              };
                String[] FormatRemote ={
                    @"http://www.projectbidding.cn/search/zaobiao.jsp?keyword={0}&field=Title&classid=2%2C6%2C7%2C8%2C9%2C10%2C99%2C168|%E6%89%80%E6%9C%89%E6%8B%9B%E6%A0%87%E5%88%86%E7%B1%BB&datecolor=&hangye=&specialname=&page={1}",
                    @"http://www.51zxzb.com/find2.jsp?keyword={0}&zhonglei=%D5%D0%B1%EA%D0%C5%CF%A2&hangye=%CB%F9%D3%D0%D0%D0%D2%B5&diqu=%CB%F9%D3%D0%CA%A1%B7%DD&shijian=%B2%BB%CF%DE&fanwei=%B1%EA%CC%E2&page={1}",
                    @"http://www.sxbid.com.cn/QueryList.action;jsessionid=06FA31A070B25D4500C791ECE832B507?content.title={0}&page.toPage={1}&content.contentType.typeId=119&option.option[0]=0&option.option[1]=0&option.option[2]=0&option.option[3]=0&option.option[4]=0",
                    @"http://www.guangxibid.com.cn/productsearch.aspx?sortid=0&searchtype=content&keyword={0}&page={1}",
            };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingL()
        {
            foreach (String uriSystem in TrackingL.urlTrackingL)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;

            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.caigou.com.cn", "", "http://www.china-bidding.com/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8 };
                String[] patternItem = {
                    @"<li><span style=""float:right; margin-right:1px;""><font style=""color:#999;"">.+?</a></li>",
                    @"<a href=""http://www.dtzbw.com/g-dianti-.+?</td>\s+</tr>",
                    @"<td class=""title""><a href=""article-.+?</td>\s+</tr>"
                };
                // The first source's dates carry only a month and a day; see the one-year rollback
                // in dTrackingThread.
                String[] patternTime = { @"\d{1,2}月\d{1,2}日", @"20\d{2}-\d{1,2}-\d{1,2}", @"20\d{2}-\d{1,2}-\d{1,2}" };
                String[] FormatRemote ={
                                               @"http://www.caigou.com.cn/Zfcg/search.asp?page={1}&k={0}",
                                               @"http://www.dtzbw.com.yunliyun.com:8088/search/default.php?l=zb&k={0}&lb=0&www=www.dtzbw.com&kb=zb&dq=&rq=365&lx=1&imageField.x=30&imageField.y=13&page={1}.html",
                                               @"http://www.china-bidding.com/search.php?keyword={0}&p={1}"
                                       };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingM()
        {
            foreach (String uriSystem in TrackingM.urlTrackingM)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {

                // Only index 2 has relative hrefs, so it is the only entry with a prefix.
                String[] urlMaster = { "", "", "http://www.hnzhaobiao.com/", ""};
                Encoding[] encodeEncoding ={
              System.Text.Encoding.Default,System.Text.Encoding.Default,
              System.Text.Encoding.Default,System.Text.Encoding.Default
              };
                String[] patternItem ={
              @"<a href=""http://www.bidchance.com/info-.+?</td>\s+</tr>",
              @"<a href=""http://www.scbid.com/zh/news/web_show_.+?</td>\s+</tr>",
              @"<a href=""info_show.asp\?id=.+?</td>\s+</tr>",
              @"<a href=""http://www.365ztb.com/HTML/.+?</td>\s+</tr>",              
          };
                // Index 1 includes a time of day, so its rows carry seconds; the others are parsed
                // as midnight.
                String[] patternTime ={
              @"\d{1,2}月\d{1,2}日",
              @"\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}",
              @"20\d{2}-\d{1,2}-\d{1,2}",
              @"20\d{2}-\d{1,2}-\d{1,2}",
          };
                String[] FormatRemote ={
              @"http://www.bidchance.com/search.do?queryword={0}&currentpage={1}&field=title",
              @"http://www.51zxzb.com/find2.jsp?keyword={0}&zhonglei=%D5%D0%B1%EA%D0%C5%CF%A2&hangye=%CB%F9%D3%D0%D0%D0%D2%B5&diqu=%CB%F9%D3%D0%CA%A1%B7%DD&shijian=%B2%BB%CF%DE&fanwei=%B1%EA%CC%E2&page={1}",
              @"http://www.hnzhaobiao.com/newssearch.asp?searchkeywords={0}&page={1}&bigclassname=&smallclassname=&dq=&stime=30",
              @"http://www.365ztb.com/Key_serch.asp?type=&sc_rq=3&sc_hy=&sc_dq=&key={0}&page={1}"
          };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingN()
        {
            foreach (String uriSystem in TrackingN.urlTrackingN)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };

                String[] patternItem ={
                    @"<a href=""http://www.cnbidding.com/notice/disp_bnid_.+?</td>\s+</tr>",
                    };

                String[] patternTime ={
                    @"20\d{2}-\d{1,2}-\d{1,2}",
                    };

                String[] FormatRemote ={
                    @"http://www.cnbidding.com/notice/search.php?page={0}&keyword={1}"
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // Page in {0} and keyword in {1}, matching the template's order.
                    String urlInput = String.Format(FormatRemote[i], iPage, dTrackingKeyword);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingO()
        {
            foreach (String uriSystem in TrackingO.urlTrackingO)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.bidhome.com.cn/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };

                String[] patternItem ={
                    @"<div class=""Item"">.+?</div>"
                    };

                String[] patternTime ={
                    @"\d{1,2}月\d{1,2}日",
                    };

                String[] FormatRemote ={
                    @"http://www.bidhome.com.cn/WebSiteSearch.aspx?pg={0}&kw={1}"
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // The page number comes first here, and the date pattern has no year, so the
                    // rollback in dTrackingThread applies.
                    String urlInput = String.Format(FormatRemote[i], iPage, dTrackingKeyword);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        public void dTrackingP()
        {
            foreach (String uriSystem in TrackingP.urlTrackingP)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.caigou2003.com" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };

                String[] patternItem = {
                    @"<li><span class=""list_s"">.+?</span></li>",
                    };

                String[] patternTime = {
                    @"20\d{2}-\d{1,2}-\d{1,2}",
                    };

                String[] FormatRemote = {
                    @"http://www.caigou2003.com/batch.search.php?searchkey={0}&type=&typeyyj=all&searchname=subject&page={1}",
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        public void dTrackingQ()
        {
            foreach (String uriSystem in TrackingQ.urlTrackingQ)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.infobidding.com" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };

                String[] patternItem ={
                   @"onclick=""toShowInfo.+?</font>\s+</td>\s+</tr>"
                   };

                String[] patternTime ={
                    @"20\d{2}-\d{1,2}-\d{1,2}"
                    };

                String[] FormatRemote ={
                    @"http://www.infobidding.com/infobidding/hotkeyAction.do?pageNum={0}&key={1}"
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // The page number goes in {0} and the keyword in {1}.
                    String urlInput = String.Format(FormatRemote[i], iPage, dTrackingKeyword);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        public void dTrackingR()
        {
            foreach (String uriSystem in TrackingR.urlTrackingR)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // Both sources are read with the system code page and get the GBK-escaped keyword
                // below.
                String[] urlMaster = { "http://www.cnbidding.com.cn", "http://www.china-zbycg.com/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.Default, System.Text.Encoding.Default };

                String[] patternItem ={
              @"<td><a class=""ut"" href="".+?</td>\s+</tr>\s+</tbody>",
              @"<a href=""show.php\?contentid=.+?</tr>" };

                String[] patternTime ={
              @"20\d{2}-\d{1,2}-\d{1,2}",
              @"20\d{2}-\d{1,2}-\d{1,2}"
              };

                String[] FormatRemote ={
              @"http://www.cnbidding.com.cn/common/searchactiondon.jsp?sxinxitype=all&searchengine=strtitle&searchword={0}&jumpto=%2Findex.jsp&reBoundto={1}",
              @"http://www.china-zbycg.com/search/index.php?title={0}&catid=&hangye=&diqu=&shijian=&imageField.x=0&imageField.y=0&page={1}",
             };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        public void dTrackingS()
        {
            foreach (String uriSystem in TrackingS.urlTrackingS)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // Index 0 gives relative links that the prefix completes; index 1 links are used
                // as found.
                String[] urlMaster = { "http://www.bid-view.com", "" };
                Encoding[] encodeEncoding ={
                  System.Text.Encoding.UTF8,System.Text.Encoding.UTF8
              };

                String[] patternItem ={
                @"<a href=""/e/action/ShowInfo.php.+?</strong></td></tr>",
                @"<td class=""xiaxuxian""><a href=""http://www.hbzb.org.cn/g-ep-.+?</td>\s+</tr>"
            };

                String[] patternTime ={
                @"20\d{2}-\d{1,2}-\d{1,2}",
                @"20\d{2}-\d{1,2}-\d{1,2}"
            };
                String[] FormatRemote ={
                @"http://www.bid-view.com/search/index.php?key={0}&area=0&time=0&type=0&page={1}",
                @"http://www.hbzb.org.cn.yunliyun.com:8088/search/default.php?l=zb&k={0}&lb=0&www=www.hbzb.org.cn&kb=zb&dq=&rq=365&lx=1&imageField.x=36&imageField.y=19&page={1}.html",
            };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        public void dTrackingT()
        {
            foreach (String uriSystem in TrackingT.urlTrackingT)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // The encodings differ per index: the third source is read with the system code
                // page, while the keyword is still sent unescaped.
                String[] urlMaster = { "", "http://www.chinaztb.com/", "http://www.okcis.cn/" };
                Encoding[] encodeEncoding ={	System.Text.Encoding.UTF8,System.Text.Encoding.UTF8,
                Encoding.Default};

                String[] patternItem ={
                @"<td><a class='t_b_12' href='http://www.bjztb.gov.cn/zb.+?</script></td>",
                @"<div class=""news2"" style="" padding:10px "">.+?</div>",
                @"<td class=""xiangmu_td01_20140617"" style=""width:390px;"">.+?</tr>"
            };

                String[] patternTime ={
                @"20\d{2}-\d{1,2}-\d{1,2}",
                @"20\d{2}-\d{1,2}-\d{1,2}",
                @"20\d{2}-\d{1,2}-\d{1,2}"
            };

                // {0} appears twice in the first template, so the keyword fills both query
                // parameters.
                String[] FormatRemote ={
                @"http://www.bjztb.gov.cn/was5/web/search?searchword={0}&StringEncoding=GBK&channelid=207057&keyword={0}&image.x=25&image.y=11&page={1}&perpage=20&outlinepage=10",
                @"http://www.chinaztb.com/search.asp?hangye=&city=&b_date=&keyword={0}&page={1}",
                @"http://www.okcis.cn/as/keystr-{0}/citystr-/timezb-3/search_column-un/searchTrue-auto/appear-content/page-{1}"
            };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingU()
        {
            foreach (String uriSystem in TrackingU.urlTrackingU)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                // One source read with the system code page, hence EncodeGBK for its keyword.
                String[] urlMaster = { "http://www.caigouzb.cn/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.Default };

                String[] patternItem ={
                    @"<li><a href=""news_show.asp\?id=.+?</strong></li>"
                    };
                String[] patternTime ={
                    @"20\d{2}-\d{1,2}-\d{1,2}"
                    };

                String[] FormatRemote ={
                    @"http://www.caigouzb.cn/news_search.asp?keyword={0}&fw=title&dq=0&page={1}"
                    };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingV()
        {
            foreach (String uriSystem in TrackingV.urlTrackingV)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.gc-zb.com/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.Default };

                String[] patternItem ={
                  @"<td width=""0"" class=""text12""><a target='_blank'href='display.php\?id=.+?</table></td>"
              };

                // The pattern includes hours, minutes and seconds, so rows from this source show
                // the time of day.
                String[] patternTime ={
                  @"\d{4}-\d{1,2}-\d{1,2} \d{1,2}:\d{1,2}:\d{1,2}"
              };

                String[] FormatRemote ={
                  @"http://www.gc-zb.com/Search.php?KeyName={0}&city=0&hangye=0&SetDay=30&image1.x=28&image1.y=16&page={1}"
              };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], EncodeGBK(dTrackingKeyword), iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }


        public void dTrackingW()
        {
            foreach (String uriSystem in TrackingW.urlTrackingW)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.bid-china.com/" };
                Encoding[] encodeEncoding = { System.Text.Encoding.UTF8 };

                String[] patternItem ={
                    @"<td align=""left"" class=""biaoti""><a href=""info/.+?</td>\s+</tr>"
                    };
                String[] patternTime ={
                    @"20\d{2}-\d{1,2}-\d{1,2}"
                    };

                // The keyword fills both {0} slots in this query.
                String[] FormatRemote ={
                    @"http://www.bid-china.com/info/12/list_1.html?content=&cond=+and+%28title+like+%27%25{0}%25%27%29+&region=&date=10000&skey=&cpage={1}&txtkey={0}&hffield=title&skind=12&trade=&stage=&tradeindex=0&stageindex=0"
                    };

                // iPage++ sits inside the loop as a post-increment, so the requests ask for pages
                // 0, 1, 2 and so on, one per pass.
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage++);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingX()
        {
            foreach (String uriSystem in TrackingX.urlTrackingX)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "" };

                Encoding[] encodeEncoding ={
                  System.Text.Encoding.UTF8
              };
                String[] patternItem ={
                  @"<td class=""xiaxuxian""><a href=""http://www.buildbid.cn/g-jianzhu-.+?</td>\s+</tr>"
              };
                String[] patternTime ={
                  @"20\d{2}-\d{1,2}-\d{1,2}"
              };

                String[] FormatRemote ={
                  @"http://www.buildbid.cn.yunliyun.com:8088/search/default.php?opt=1&kb=zb&nk=&www=www.buildbid.cn&k={0}&imageField2.x=0&imageField2.y=0&page={1}.html"
              };
                // The usual pre-increment, so paging starts at 1.
                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingY()
        {
            foreach (String uriSystem in TrackingY.urlTrackingY)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "" };
                Encoding[] encodeEncoding ={
                System.Text.Encoding.UTF8
              };
                String[] patternItem ={
                  @"<a href=""/article/show/.+?]\s+</span>"
              };
                String[] patternTime ={
                  @"20\d{2}-\d{1,2}-\d{1,2}"
                  };
                // A single source with absolute hrefs, hence the empty prefix.
                String[] FormatRemote ={
                  @"http://www.zycg.gov.cn/article/article_search?keyword={0}&page={1}"
              };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    String urlInput = String.Format(FormatRemote[i], dTrackingKeyword, iPage);
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }

        public void dTrackingZ()
        {
            foreach (String uriSystem in TrackingZ.urlTrackingZ)
            {
                SetTrackingWeb(uriSystem);
            }

            int iPage = 0;
            while (bStopTracking == false)
            {
                String[] urlMaster = { "http://www.bxztb.cn/" };
                Encoding[] encodeEncoding ={
                Encoding.Default,
             };

                String[] patternItem ={
              @"<a href=""biao_art.asp\?id=.+?</span></li>",
          };

                String[] patternTime ={
              @"20\d{2}-\d{1,2}-\d{1,2}"
          };

                String[] FormatRemote ={
              @"http://www.bxztb.cn/zhaob_gg.asp?page={0}&nclassid=327&shijian=2&kaishi=&jieshu=&key={1}&ssleixing=1"
          };

                ++iPage;
                for (int i = 0; i < urlMaster.Length; i++)
                {
                    // This template takes the page first and the GBK-escaped keyword second.
                    String urlInput = String.Format(FormatRemote[i], iPage, EncodeGBK(dTrackingKeyword));
                    dTrackingThread(urlMaster[i], urlInput, encodeEncoding[i], patternItem[i], patternTime[i]);
                }
            }
        }
        #endregion

        #region URLTracking: Customized
        /// <summary>
        /// Percent-encodes every byte of the text's GBK form, ASCII included: 'ab' becomes
        /// '%61%62', and each Chinese character becomes two '%XX' pairs. The G3 search workers that
        /// read pages with the system code page use it for their keyword.
        /// </summary>
        public string EncodeGBK(string strText)
        {
            byte[] byStr = System.Text.Encoding.GetEncoding("GBK").GetBytes(strText); //默认是System.Text.Encoding.Default.GetBytes(str)
            StringBuilder sbEncoded = new StringBuilder();
            foreach (Byte byStr1 in byStr)
            {
                sbEncoded.Append(String.Format("%{0:X}", byStr1));
            }
            return sbEncoded.ToString();
        }
        #endregion

        #region BiddingFormer_FormClosing
        /// <summary>
        /// Cancel keeps the form open. OK ends the whole process with Environment.Exit, which also
        /// stops the background workers in the middle of any request.
        /// </summary>
        private void BiddingFormer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("\r\n确定要退出程序吗？\r\n", "退出提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                dTrackingThreadA = null;
                dTrackingThreadB = null;
                dTrackingThreadC = null;
                dTrackingThreadD = null;
                dTrackingThreadE = null;
                dTrackingThreadF = null;
                dTrackingThreadG = null;
                dTrackingThreadH = null;
                dTrackingThreadI = null;
                dTrackingThreadJ = null;
                dTrackingThreadK = null;
                dTrackingThreadL = null;
                dTrackingThreadM = null;
                dTrackingThreadN = null;
                dTrackingThreadO = null;
                dTrackingThreadP = null;
                dTrackingThreadQ = null;
                dTrackingThreadR = null;
                dTrackingThreadS = null;
                dTrackingThreadT = null;
                dTrackingThreadU = null;
                dTrackingThreadV = null;
                dTrackingThreadW = null;
                dTrackingThreadX = null;
                dTrackingThreadY = null;
                dTrackingThreadZ = null;
                GC.Collect();
                System.Environment.Exit(0);
            }
        }
        #endregion

        #region buttonStart_Click
        /// <summary>
        /// The order matters. The lists and the sorter must exist before any worker can call
        /// AddBiddingItem. norepeat and itemCount are reset, and bStopTracking is cleared before
        /// the threads start so their loops do not exit at once. ReadMe runs with the keyword and
        /// can end the process on a network failure before anything starts.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            dTrackingKeyword = textKeywordBox.Text.Trim();

            if(dTrackingKeyword=="")
            {
                MessageBox.Show("关键字不能为空！", "提示");
            }
            else
            {
                // New lists drop the results of the previous search, including those the filter
                // dialog rebuilds from.
                listBiddingItem = new List<BiddingItem>();
                listBiddingItemEx = new List<BiddingItem>();
                lvwColumnSorter = new ListViewColumnSorter();
                dBiddingListView.ListViewItemSorter = lvwColumnSorter;
                ReadMe(dTrackingKeyword);
                ResetBiddingListView();
                listBiddingItem.Clear();

                buttonStop.Enabled = true;
                buttonStart.Enabled = false;
                buttonFilteringOption.Enabled = false;
                textKeywordBox.Enabled = false;
                // The match-mode buttons are disabled during a search, so strMatchingMode cannot
                // change while the workers read it.
                radioExactButton.Enabled = false;
                radioFuzzyButton.Enabled = false;

                norepeat = "";


                itemCount = 0;
                bStopTracking = false;
                //Tracking Threads

                dTrackingThreadA = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingA));
                dTrackingThreadB = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingB));
                dTrackingThreadC = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingC));
                dTrackingThreadD = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingD));
                dTrackingThreadE = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingE));
                dTrackingThreadF = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingF));
                dTrackingThreadG = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingG));
                dTrackingThreadH = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingH));
                dTrackingThreadI = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingI));
                dTrackingThreadJ = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingJ));
                dTrackingThreadK = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingK));
                dTrackingThreadL = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingL));
                dTrackingThreadM = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingM));
                dTrackingThreadN = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingN));
                dTrackingThreadO = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingO));
                dTrackingThreadP = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingP));
                dTrackingThreadQ = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingQ));
                dTrackingThreadR = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingR));
                dTrackingThreadS = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingS));
                dTrackingThreadT = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingT));
                dTrackingThreadU = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingU));
                dTrackingThreadV = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingV));
                dTrackingThreadW = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingW));
                dTrackingThreadX = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingX));
                dTrackingThreadY = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingY));
                dTrackingThreadZ = new System.Threading.Thread(new System.Threading.ThreadStart(dTrackingZ));
                //Tracking Threads
                dTrackingThreadA.IsBackground = true;
                dTrackingThreadB.IsBackground = true;
                dTrackingThreadC.IsBackground = true;
                dTrackingThreadD.IsBackground = true;
                dTrackingThreadE.IsBackground = true;
                dTrackingThreadF.IsBackground = true;
                dTrackingThreadG.IsBackground = true;
                dTrackingThreadH.IsBackground = true;
                dTrackingThreadI.IsBackground = true;
                dTrackingThreadJ.IsBackground = true;
                dTrackingThreadK.IsBackground = true;
                dTrackingThreadL.IsBackground = true;
                dTrackingThreadM.IsBackground = true;
                dTrackingThreadN.IsBackground = true;
                dTrackingThreadO.IsBackground = true;
                dTrackingThreadP.IsBackground = true;
                dTrackingThreadQ.IsBackground = true;
                dTrackingThreadR.IsBackground = true;
                dTrackingThreadS.IsBackground = true;
                dTrackingThreadT.IsBackground = true;
                dTrackingThreadU.IsBackground = true;
                dTrackingThreadV.IsBackground = true;
                dTrackingThreadW.IsBackground = true;
                dTrackingThreadX.IsBackground = true;
                dTrackingThreadY.IsBackground = true;
                dTrackingThreadZ.IsBackground = true;
                // Every thread is a background thread, so none can keep the process open. All of
                // them share the same keyword, match mode and stop flag.
                dTrackingThreadA.Start();
                dTrackingThreadB.Start();
                dTrackingThreadC.Start();
                dTrackingThreadD.Start();
                dTrackingThreadE.Start();
                dTrackingThreadF.Start();
                dTrackingThreadG.Start();
                dTrackingThreadH.Start();
                dTrackingThreadI.Start();
                dTrackingThreadJ.Start();
                dTrackingThreadK.Start();
                dTrackingThreadL.Start();
                dTrackingThreadM.Start();
                dTrackingThreadN.Start();
                dTrackingThreadO.Start();
                dTrackingThreadP.Start();
                dTrackingThreadQ.Start();
                dTrackingThreadR.Start();
                dTrackingThreadS.Start();
                dTrackingThreadT.Start();
                dTrackingThreadU.Start();
                dTrackingThreadV.Start();
                dTrackingThreadW.Start();
                dTrackingThreadX.Start();
                dTrackingThreadY.Start();
                dTrackingThreadZ.Start();
                // The timer starts after the threads. It is the only code that moves results into
                // the view and that restores the idle controls.
                updateTimer.Enabled = true;
            }
        }
        #endregion

        #region buttonStop_Click
        /// <summary>
        /// Only raises the flag and changes the button. The workers stop at their next check, which
        /// can wait for a request in progress; updateTimer_Tick restores the other controls and
        /// shows the total.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            bStopTracking = true;

            buttonStop.Enabled = false;
            buttonStop.Text = "正在停止...";
            dTrackingThreadA = null;
            dTrackingThreadB = null;
            dTrackingThreadC = null;
            dTrackingThreadD = null;
            dTrackingThreadE = null;
            dTrackingThreadF = null;
            dTrackingThreadG = null;
            dTrackingThreadH = null;
            dTrackingThreadI = null;
            dTrackingThreadJ = null;
            dTrackingThreadK = null;
            dTrackingThreadL = null;
            dTrackingThreadM = null;
            dTrackingThreadN = null;
            dTrackingThreadO = null;
            dTrackingThreadP = null;
            dTrackingThreadQ = null;
            dTrackingThreadR = null;
            dTrackingThreadS = null;
            dTrackingThreadT = null;
            dTrackingThreadU = null;
            dTrackingThreadV = null;
            dTrackingThreadW = null;
            dTrackingThreadX = null;
            dTrackingThreadY = null;
            dTrackingThreadZ = null;
        }
        #endregion

        /// <summary>
        /// Keeps the controls at fixed offsets from the window edges. A width of 1030, for example,
        /// gives the list 1018 and the title column 697. ResetBiddingListView repeats the same
        /// arithmetic after rebuilding the columns.
        /// </summary>
        private void BiddingFormer_Resize(object sender, EventArgs e)
        {
            dBiddingListView.Width = this.Width - 12;
            dBiddingListView.Height = this.Height - 93;
            dBiddingListView.Columns[1].Width = this.Width - 333;
            buttonFilteringOption.Top = this.Height - 56;
            buttonFilteringOption.Left = this.Width - 53;
            buttonMoreInformation.Top = this.Height - 56;
            buttonMoreInformation.Left = this.Width - 163;
            radioExactButton.Left = this.Width-220;
            radioFuzzyButton.Left = this.Width-120;
            linkAboutus.Top = this.Height - 50;
            linkAboutus.Left = 1;
        }

        /// <summary>
        /// ListView.Clear removes the columns as well as the rows, so the four columns are added
        /// again; this also drops any item count in the title header. Errors are only logged.
        /// </summary>
        private void ResetBiddingListView()
        {
            try
            {
                dBiddingListView.Clear();
                dBiddingListView.Columns.Add("*", 28);
                dBiddingListView.Columns.Add("招标信息", 692);
                dBiddingListView.Columns.Add("日期时间", 160);
                dBiddingListView.Columns.Add("更多内容", 110);
                linkAboutus.Text = AboutUsTXT;
                dBiddingListView.Width = this.Width - 12;
                dBiddingListView.Height = this.Height - 93;
                dBiddingListView.Columns[1].Width = this.Width - 333;
                buttonFilteringOption.Top = this.Height - 56;
                buttonFilteringOption.Left = this.Width - 53;
                buttonMoreInformation.Top = this.Height - 56;
                buttonMoreInformation.Left = this.Width - 163;
                radioExactButton.Left = this.Width - 220;
                radioFuzzyButton.Left = this.Width - 120;
                linkAboutus.Top = this.Height - 50;
                linkAboutus.Left = 1;
            }
            catch(Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        #region Others
        #region updateTimer_Tick(定时器触发处理)
        /// <summary>
        /// Runs on the UI thread each second. Under the same lock as AddBiddingItem, it moves every
        /// queued item into a row and into listBiddingItemEx, then empties the queue. Rows are
        /// added without applying the filter settings. Once bStopTracking is set, it stops itself,
        /// enables the inputs again, resets the filter settings and reports itemCount.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                lock (this)
                {
                    foreach (BiddingItem item in listBiddingItem)
                    {
                        ListViewItem lvwItem = dBiddingListView.Items.Add("");
                        lvwItem.ImageIndex = 0;
                        listBiddingItemEx.Add(item);
                        // Tag holds the link that the click handlers read. The four cells are
                        // icon, title, date and detail text, the layout that SubItems[1] and
                        // SubItems[3] rely on elsewhere.
                        lvwItem.Tag = item.url;
                        lvwItem.SubItems.Add(item.txt);
                        // A fixed-width, year-first format makes text order match date order when
                        // ListViewColumnSorter compares this column.
                        lvwItem.SubItems.Add(item.dt.ToString("yyyy-MM-dd HH:mm:ss"));
                        lvwItem.SubItems.Add("点击查看>>");
                        itemCount++;
                    }
                    listBiddingItem.Clear();
                }
                // The header count and the scroll to the last row are updated only once more than
                // one item exists.
                if (itemCount > 1)
                {
                    dBiddingListView.Columns[1].Text = String.Format("招标信息(共{0}条)", itemCount);
                    dBiddingListView.Items[dBiddingListView.Items.Count - 1].EnsureVisible();
                }

                if (bStopTracking==true)
                {
                    updateTimer.Enabled = false;
                    buttonStop.Enabled = false;
                    buttonStart.Enabled = true;
                    buttonFilteringOption.Enabled = true;
                    textKeywordBox.Enabled = true;
                    radioExactButton.Enabled = true;
                    radioFuzzyButton.Enabled = true;


                    // The stop button gets back the designer's font and caption, which
                    // buttonStop_Click had replaced with a progress text.
                    buttonStop.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point,
                        ((byte)(134)));
                    buttonStop.Text = "停止";
                    // The filter settings return to their defaults after every search, so the next
                    // filter dialog opens empty, while the rows already shown stay as they are.
                    iDateTime = 0;
                    strFilteringText = "";
                    MessageBox.Show(String.Format("\r\n搜索过程结束，共找到{0}个结果。\r\n", itemCount));
                }
                else
                {
                    if (style == FontStyle.Regular)
                    {
                        style = FontStyle.Bold;
                        buttonStop.Font = new Font("宋体", 12F, style, GraphicsUnit.Point,
                        ((byte)(134)));
                    }
                    else
                    {
                        style = FontStyle.Regular;
                        buttonStop.Font = new Font("宋体", 12F, style, GraphicsUnit.Point,
                        ((byte)(134)));
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                Debug.Write("in updateTimer_Tick");
            }
        }
        #endregion

        #region BiddingListView_MouseClick(鼠标单机事件处理)
        /// <summary>
        /// Left clicks act on two areas of a row. The detail cell stops the search and opens
        /// BiddingBrowser with the row's link, title and keyword. The first 28 pixels open
        /// HoverPreviewForm as a modal dialog. Both are refused in trial mode.
        /// </summary>
        private void BiddingListView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListViewItem currentLvwItem = dBiddingListView.GetItemAt(e.X, e.Y);
                if (currentLvwItem != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // Rows built in this form have four cells, so index 3 exists once Count is
                        // above 2.
                        if (currentLvwItem.SubItems.Count > 2)
                        {
                            if (currentLvwItem.SubItems[3].Bounds.Contains(new Point(e.X, e.Y)))
                            {
                                if(RegInfo.bRegister==false)
                                {
                                    MessageBox.Show("对不起，体验版不支持详细信息查看功能！\n请联系购买正式版：\nhttp://www.vendor.example/ - 示例工作室\n或直接致电13800000000，010-55500000\n申请正式版注册码。", "提示信息");
                                    return;
                                }
                                // Opening the details ends the running search; the workers and the
                                // timer react to the flag just as they do for the stop button.
                                bStopTracking = true;
                                BiddingBrowser BrowserForm = new BiddingBrowser();
                                BrowserForm.urlString = currentLvwItem.Tag.ToString();
                                BrowserForm.txtString = currentLvwItem.SubItems[1].Text;
                                BrowserForm.keyword = dTrackingKeyword;
                                BrowserForm.Show();
                            }
                            Rectangle r = currentLvwItem.Bounds;

                            // 28 is the width of the icon column set in ResetBiddingListView.
                            r.Width = 28;
                            if (r.Contains(new Point(e.X, e.Y)))
                            {
                                if (RegInfo.bRegister == false)
                                {
                                    MessageBox.Show("对不起，体验版不支持信息预览功能！\n请联系购买正式版：\nhttp://www.vendor.example/ - 示例工作室\n或直接致电13800000000，010-55500000\n申请正式版注册码。", "提示信息");
                                    return;
                                }
                                HoverPreviewForm PreviewForm = new HoverPreviewForm();
                                PreviewForm.StringTXT = currentLvwItem.SubItems[1].Text;
                                PreviewForm.StringURL = currentLvwItem.Tag.ToString();
                                PreviewForm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion

        #region BiddingListView_ColumnClick(列属性排序问题)
        /// <summary>
        /// Sorting is refused while workers run, because the timer keeps adding rows. Clicking the
        /// current column reverses its order, and any other column starts in ascending order.
        /// Comparison is case-insensitive text, so the date column sorts by time thanks to its
        /// fixed format.
        /// </summary>
        private void BiddingListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if(bStopTracking==false)
            {
                MessageBox.Show("\n正在进行信息搜素，暂不能进行排序操作。\n","提示");
                return;                 
            }
            if (lvwColumnSorter != null)
            {
                try
                {
                    // Determine if clicked column is already the column that is being sorted.
                    if (e.Column == lvwColumnSorter.SortColumn)
                    {
                        // Reverse the current sort direction for this column.
                        if (lvwColumnSorter.Order == SortOrder.Ascending)
                        {
                            lvwColumnSorter.Order = SortOrder.Descending;
                        }
                        else
                        {
                            lvwColumnSorter.Order = SortOrder.Ascending;
                        }
                    }
                    else
                    {
                        // Set the column number that is to be sorted; default to ascending.
                        lvwColumnSorter.SortColumn = e.Column;
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }

                    // Perform the sort with these new sort options.
                    dBiddingListView.Sort();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
        }
        #endregion

        #region BiddingListView_MouseDoubleClick(鼠标双击事件处理)
        /// <summary>
        /// Copies the row title to the clipboard when the double-click falls inside the bounds of
        /// the first cell. Trial mode is refused before any hit test.
        /// </summary>
        private void BiddingListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (RegInfo.bRegister == false)
            {
                MessageBox.Show("对不起，体验版不支持招标信息复制功能！\n请联系购买正式版：\nhttp://www.vendor.example/ - 示例工作室\n或直接致电13800000000，010-55500000\n申请正式版注册码。", "提示信息");
                return;
            }
            try
            {
                ListViewItem currentLvwItem = dBiddingListView.GetItemAt(e.X, e.Y);
                if (currentLvwItem != null)
                {
                    if (currentLvwItem.SubItems[0].Bounds.Contains(new Point(e.X, e.Y)))
                    {
                        Clipboard.Clear();
                        Clipboard.SetDataObject(currentLvwItem.SubItems[1].Text);
                        MessageBox.Show("\n" + currentLvwItem.SubItems[1].Text + "\n", "复制完成 - 提示");
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens AboutUsURL in Internet Explorer; the address is either the built-in value or an
        /// http or https address accepted by ReadMe.
        /// </summary>
        private void linkAboutus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("iexplore.exe", AboutUsURL);
        }

        private void BiddingListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region BiddingListView_MouseMove(鼠标移动事件处理)
        /// <summary>
        /// Shows a hand cursor only over the detail cell and an arrow over the rest of a row;
        /// outside any row the cursor stays as it was.
        /// </summary>
        private void BiddingListView_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                ListViewItem currentLvwItem = dBiddingListView.GetItemAt(e.X, e.Y);
                if (currentLvwItem != null)
                {
                    if (currentLvwItem.SubItems.Count > 2)
                    {
                        if (currentLvwItem.SubItems[3].Bounds.Contains(new Point(e.X, e.Y)))
                        {
                            dBiddingListView.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            dBiddingListView.Cursor = Cursors.Arrow;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion

        #region radioMatchingModeButton_CheckedChanged(匹配方式修改)
        /// <summary>
        /// Only the exact button is wired to this handler. Its CheckedChanged event fires both when
        /// it is checked and when the fuzzy button takes the check, so both changes update the
        /// mode.
        /// </summary>
        private void radioMatchingModeButton_CheckedChanged(object sender, EventArgs e)
        {
            if(radioExactButton.Checked)
            {
                strMatchingMode = "精确匹配";
            }
            else
            {
                strMatchingMode = "模糊匹配";
            }
        }
        #endregion

        #region FilterBiddingItem
        /// <summary>
        /// Returns true when the item passes both filters. Every space-separated filter word must
        /// occur in the title, ignoring case. Then iDateTime 1 keeps the current year, 2 the
        /// current year and month, 3 today, and any other value keeps all dates. A double space
        /// gives an empty word, which always matches. An exception leaves the value decided so far.
        /// </summary>
        private Boolean FilterBiddingItem(BiddingItem item)
        {
            Boolean bFilteringCode = true;
            try
            {

                if (strFilteringText.Trim() != "")
                {
                    String[] Filterings = strFilteringText.Split(' ');
                    String itemText = item.txt;
                    foreach (String Filtering in Filterings)
                    {
                        if (itemText.IndexOf(Filtering,StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            bFilteringCode = false;
                            break;
                        }
                    }
                }
                if (bFilteringCode == true)
                {
                    DateTime dtToday = DateTime.Now;
                    DateTime dtValue = item.dt;

                    if (iDateTime == 1)
                    {
                        if (dtValue.Year != dtToday.Year)
                        {
                            bFilteringCode = false;
                        }
                    }
                    if (iDateTime == 2)
                    {
                        if (dtValue.Year == dtToday.Year)
                        {
                            if (dtValue.Month != dtToday.Month)
                            {
                                bFilteringCode = false;
                            }
                        }
                        else
                        {
                            bFilteringCode = false;
                        }
                    }
                    if (iDateTime == 3)
                    {
                        if (dtValue.Year == dtToday.Year)
                        {

                            if (dtValue.Month == dtToday.Month)
                            {
                                if (dtValue.Day != dtToday.Day)
                                {
                                    bFilteringCode = false;
                                }
                            }
                            else
                            {
                                bFilteringCode = false;
                            }
                        }
                        else
                        {
                            bFilteringCode = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            return bFilteringCode;
        }
        #endregion

        /// <summary>
        /// Shows TrackingWebForm as a modal dialog; nothing is read back from it here.
        /// </summary>
        private void buttonMoreInformation_Click(object sender, EventArgs e)
        {
            TrackingWebForm TrackingForm = new TrackingWebForm();
            TrackingForm.ShowDialog();
        }

        /// <summary>
        /// Passes the current filter to the dialog. On OK it stores the new filter and rebuilds the
        /// view from listBiddingItemEx through FilterBiddingItem. The button is enabled only while
        /// idle, so the copy does not grow during the rebuild. The rebuilt rows are not added to
        /// any list, and the new sorter clears any earlier sort.
        /// </summary>
        private void buttonFilteringOption_Click(object sender, EventArgs e)
        {
            try
            {
                FilteringModeForm FilteringForm = new FilteringModeForm();
                FilteringForm.strFilteringTextProp = strFilteringText;
                FilteringForm.iDateTimeProp = iDateTime;

                if (FilteringForm.ShowDialog() == DialogResult.OK)
                {
                    strFilteringText = FilteringForm.strFilteringTextProp;
                    iDateTime = FilteringForm.iDateTimeProp;

                    ResetBiddingListView();
                    lvwColumnSorter = new ListViewColumnSorter();
                    dBiddingListView.ListViewItemSorter = lvwColumnSorter;

                    Int64 itemSubCount = 0;
                    lock (this)
                    {
                        if (listBiddingItemEx != null)
                        {
                            foreach (BiddingItem item in listBiddingItemEx)
                            {
                                if (FilterBiddingItem(item) == true)
                                {
                                    ListViewItem lvwItem = dBiddingListView.Items.Add("");
                                    lvwItem.ImageIndex = 0;
                                    lvwItem.Tag = item.url;
                                    lvwItem.SubItems.Add(item.txt);
                                    lvwItem.SubItems.Add(item.dt.ToString("yyyy-MM-dd HH:mm:ss"));
                                    lvwItem.SubItems.Add("点击查看>>");
                                    itemSubCount++;
                                }
                            }
                        }
                    }
                    // Same rule as the timer: the count appears in the header only when more than
                    // one row passes.
                    if (itemSubCount > 1)
                    {
                        dBiddingListView.Columns[1].Text = String.Format("招标信息(共{0}条)", itemSubCount);
                        dBiddingListView.Items[dBiddingListView.Items.Count - 1].EnsureVisible();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
