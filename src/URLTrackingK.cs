/*
 * Builds the same four fixed portal page addresses as URLTrackingJ in its constructor and exposes
 * them through the public urlTrackingK field.
 */
using System.Collections.Generic;

namespace dBidding
{
    class URLTrackingK
    {
        public List<string> urlTrackingK;

        public URLTrackingK()
        {
            urlTrackingK = new List<string>();

            urlTrackingK.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingK.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingK.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingK.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
