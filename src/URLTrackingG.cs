/*
 * Holds the same four single-host URLs, in the same order, as URLTrackingF. They are built in the
 * constructor and exposed through the public urlTrackingG list, which callers can change.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    class URLTrackingG
    {
        public List<string> urlTrackingG;

        public URLTrackingG()
        {
            urlTrackingG = new List<string>();

            urlTrackingG.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingG.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingG.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingG.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
