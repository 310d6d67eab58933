/*
 * Builds urlTrackingH from eight fixed listing URLs across several hosts, followed by nine
 * numbered pages from one more host, seventeen URLs in all, in that order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingH
    {
        public List<string> urlTrackingH;

        public URLTrackingH()
        {
            urlTrackingH = new List<string>();

            urlTrackingH.Add(@"http://www.qhei.gov.cn/zbycg/cggg/default.shtml");
            urlTrackingH.Add(@"http://www.qhei.gov.cn/zbycg/zbgg/default.shtml");
            urlTrackingH.Add(@"http://www.lygztbzx.gov.cn/lygztb/ztbinfo/morezbgg.aspx");
            urlTrackingH.Add(@"http://pjcg.panjin.gov.cn/panjin/cggg/");
            urlTrackingH.Add(@"http://www.lzzc.gov.cn/pages_list.asp?c1=15&c2=16");
            urlTrackingH.Add(@"http://www.lzzc.gov.cn/pages_list.asp?c1=15&c2=17");
            urlTrackingH.Add(@"http://www.ahbidding.gov.cn/ahzbj/zbxx/005001/");
            urlTrackingH.Add(@"http://www.ahbidding.gov.cn/ahzbj/zbxx/005003/");

            // i runs from 1 to 9, producing H600101index_1.htm through H600101index_9.htm, and no
            // unnumbered index page is added.
            for (int i = 1; i < 10; i++)
                urlTrackingH.Add(string.Format(@"http://www.hngp.gov.cn/henan/cgxx/cggg/H600101index_{0}.htm", i));
        }
    }
}
