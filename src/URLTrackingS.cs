/*
 * Builds a public list of four fixed announcement-page addresses in its constructor, the same four
 * that several sibling lists hold; callers read the field after construction.
 */
using System;
using System.Collections.Generic;

namespace dBidding
{
	class URLTrackingS
	{
		public List<String> urlTrackingS = null;

		public URLTrackingS()
		{
			urlTrackingS = new List<String>();

			urlTrackingS.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
			urlTrackingS.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
			urlTrackingS.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
			urlTrackingS.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
		}
	}
}
