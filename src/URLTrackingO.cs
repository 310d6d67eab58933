using System.Collections.Generic;

namespace dBidding
{
    /// <summary>
    /// Fixed list of four announcement pages, the same as most sibling lists hold.
    /// </summary>
    class URLTrackingO
    {
        public List<string> urlTrackingO;

        public URLTrackingO()
        {
            urlTrackingO = new List<string>();

            urlTrackingO.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingO.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingO.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingO.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
