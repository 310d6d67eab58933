/*
 * Builds a public list of twenty-one listing addresses in its constructor: three paged patterns
 * interleaved page by page, then six fixed category pages.
 */
using System.Collections.Generic;

namespace dBidding
{
    class URLTrackingI
    {
        public List<string> urlTrackingI;
        public URLTrackingI()
        {
            this.urlTrackingI = new List<string>();

            // Each of the three patterns gets pages 1 to 5: fifteen URLs before the six fixed
            // ones.
            for (int i = 0; i < 5; i++)
            {
                // The three adds sit in one loop, so the patterns interleave: all three at page 1,
                // then all at page 2; i+1 maps counter 0..4 to pages 1..5.
                this.urlTrackingI.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/2/34/index{0}.fhtml",i + 1));
                this.urlTrackingI.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/8/34/index{0}.fhtml",i + 1));
                this.urlTrackingI.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/9/34/index{0}.fhtml", i + 1));
            }

            // The six category pages follow the fifteen paged ones, at indexes 15 to 20.
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=3");
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=60");
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=4");
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=63");
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=61");
            this.urlTrackingI.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=49");
        }
    }
}
