/*
 * Holds four fixed URLs on one host that differ only in their id query value. They are added in
 * the constructor and exposed through the public, mutable urlTrackingF list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingF
    {
        public List<string> urlTrackingF;

        public URLTrackingF()
        {
            urlTrackingF = new List<string>();

            urlTrackingF.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingF.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingF.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingF.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
