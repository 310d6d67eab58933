/*
 * Builds a fixed, ordered list of listing-page URLs for two hosts in the constructor and exposes
 * it through the public urlTrackingC field.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingC
    {
        public List<string> urlTrackingC;

        public URLTrackingC()
        {
            urlTrackingC = new List<string>();

            // The loop counter starts at zero and each URL uses page + 1, so the five URLs request
            // pages 1 to 5.
            for (int page = 0; page < 5; page++)
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shaanxi.gov.cn/zbAll_view.jsp?pages={0}", page + 1));

            // Each page adds one URL for each of five nav values, grouped by page first, which
            // gives 25 URLs here and 30 in the list overall.
            for (int page = 0; page < 5; page++)
            {
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=100&page={0}", page + 1));
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=104&page={0}", page + 1));
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=105&page={0}", page + 1));
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=116&page={0}", page + 1));
                urlTrackingC.Add(string.Format(@"http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=131&page={0}", page + 1));
            }
        }
    }
}
