using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Holds the same four same-host URLs, in the same order, as URLTrackingF. They are built in
    /// the constructor and available to callers through the public urlTrackingW field.
    /// </summary>
    class URLTrackingW
    {
        public List<string> urlTrackingW;

        public URLTrackingW()
        {
            urlTrackingW = new List<string>();

            urlTrackingW.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingW.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingW.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingW.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
