using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Holds four URLs on one host that differ only in their id value, the same list as
    /// URLTrackingF. They are created in the constructor and exposed through the public
    /// urlTrackingY field.
    /// </summary>
    class URLTrackingY
    {
        public List<string> urlTrackingY;

        public URLTrackingY()
        {
            urlTrackingY = new List<string>();

            urlTrackingY.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingY.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingY.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingY.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
