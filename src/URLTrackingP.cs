using System.Collections.Generic;

namespace dBidding
{
    /// <summary>
    /// Fixed list of four announcement pages, the same as most sibling lists hold.
    /// </summary>
    class URLTrackingP
    {
        public List<string> urlTrackingP;

        public URLTrackingP()
        {
            urlTrackingP = new List<string>();

            urlTrackingP.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingP.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingP.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingP.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
