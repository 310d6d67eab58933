/*
 * Holds two URLs for the same listing, with NowPage set to 1 and 2, built in the constructor and
 * read through urlTrackingE.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingE
    {
        public List<string> urlTrackingE;

        public URLTrackingE()
        {
            urlTrackingE = new List<string>();

            for (int i = 1; i <= 2; i++)
                urlTrackingE.Add(string.Format(@"http://www.eszbcg.gov.cn/zhaobiao.asp?NowPage={0}", i));
        }
    }
}
