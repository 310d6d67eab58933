/*
 * Builds a list of four fixed page addresses on one procurement portal in its constructor, exposed
 * through the public urlTrackingJ field; URLTrackingK holds the same four.
 */
using System.Collections.Generic;

namespace dBidding
{
    class URLTrackingJ
    {
        public List<string> urlTrackingJ;

        public URLTrackingJ()
        {
            urlTrackingJ = new List<string>();

            urlTrackingJ.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
            urlTrackingJ.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
            urlTrackingJ.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
            urlTrackingJ.Add(@"http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
        }
    }
}
