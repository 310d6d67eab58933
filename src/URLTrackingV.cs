using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Holds four URLs on one host that differ only in their id query value, the same list as
    /// URLTrackingF. The constructor creates them and urlTrackingV exposes them publicly.
    /// </summary>
    class URLTrackingV
    {
        public List<string> urlTrackingV;

        public URLTrackingV()
        {
            urlTrackingV = new List<string>();

            urlTrackingV.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingV.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingV.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingV.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
