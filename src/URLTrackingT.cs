using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Holds the same four URLs as URLTrackingF, which differ only in their id value. They are
    /// added in the constructor and exposed through the public, mutable urlTrackingT list.
    /// </summary>
    class URLTrackingT
    {
        public List<string> urlTrackingT;

        public URLTrackingT()
        {
            urlTrackingT = new List<string>();

            urlTrackingT.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingT.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingT.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingT.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
