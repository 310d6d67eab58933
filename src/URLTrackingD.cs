/*
 * Fills urlTrackingD with a fixed, ordered list of 31 listing URLs from several hosts. Some URLs
 * are written out in full and the others are generated in loops. Callers read the list through the
 * public field after construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingD
    {
        public List<string> urlTrackingD;

        public URLTrackingD()
        {
            urlTrackingD = new List<string>();

            urlTrackingD.Add(@"http://www.tyztb.gov.cn/list.asp?id=3");
            urlTrackingD.Add(@"http://www.tyztb.gov.cn/list.asp?id=4");
            urlTrackingD.Add(@"http://www.tyztb.gov.cn/list.asp?id=5");
            urlTrackingD.Add(@"http://www.tyztb.gov.cn/list.asp?id=7");

            // i runs from 1 to 4 and is appended as text rather than added, producing class-5-11
            // through class-5-14.
            for (int i = 1; i < 5; i++)
                urlTrackingD.Add(string.Format(@"http://www.cqzb.gov.cn/class-5-1{0}.aspx", i));

            // In the same way, this produces class-5-451 through class-5-454.
            for (int i = 1; i < 5; i++)
                urlTrackingD.Add(string.Format(@"http://www.cqzb.gov.cn/class-5-45{0}.aspx", i));

            urlTrackingD.Add(@"http://www.spgbid.com/homeAction/getTypeNewsAction.action?cid=6");
            urlTrackingD.Add(@"http://www.dyztb.com/type.asp?typeID=45");
            urlTrackingD.Add(@"http://www.dyztb.com/bigclass.asp?typeid=46&bigclassid=131");

            urlTrackingD.Add(@"http://www.dfzbcg.gov.cn/dfweb/jyxx/005001/");

            // Each of the three paths adds its bare directory first, then index_1.html to
            // index_4.html, which gives five URLs per path and fifteen in total.
            urlTrackingD.Add(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/yg/");
            for (int i = 1; i < 5; i++)
                urlTrackingD.Add(string.Format(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/yg/index_{0}.html", i));
            urlTrackingD.Add(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/gg/");
            for (int i = 1; i < 5; i++)
                urlTrackingD.Add(string.Format(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/gg/index_{0}.html", i));
            urlTrackingD.Add(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/zb/");
            for (int i = 1; i < 5; i++)
                urlTrackingD.Add(string.Format(@"http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/zb/index_{0}.html", i));
        }
    }
}
