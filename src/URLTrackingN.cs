using System.Collections.Generic;

namespace dBidding
{
    /// <summary>
    /// Fixed list of four announcement pages, the same as most sibling lists hold.
    /// </summary>
    class URLTrackingN
    {
        public List<string> urlTrackingN;

        public URLTrackingN()
        {
            urlTrackingN = new List<string>();

            urlTrackingN.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingN.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingN.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingN.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
