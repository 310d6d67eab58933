using System.Collections.Generic;

namespace dBidding
{
    /// <summary>
    /// Fixed list of four announcement pages, the same as most sibling lists hold.
    /// </summary>
    class URLTrackingM
    {
        public List<string> urlTrackingM;

        public URLTrackingM()
        {
            urlTrackingM = new List<string>();

            urlTrackingM.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingM.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingM.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingM.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
