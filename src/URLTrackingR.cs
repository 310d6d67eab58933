/*
 * Builds a public list of four fixed announcement-page addresses in its constructor, the same four
 * that several sibling lists hold; callers read the field after construction.
 */
using System;
using System.Collections.Generic;

namespace dBidding
{
	class URLTrackingR
	{
		public List<String> urlTrackingR = null;

		public URLTrackingR()
		{
			urlTrackingR = new List<String>();

			urlTrackingR.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
			urlTrackingR.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
			urlTrackingR.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
			urlTrackingR.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
		}
	}
}
