/*
 * Builds a public list of four fixed announcement-page addresses in its constructor, the same four
 * that several sibling lists hold; callers read the field after construction.
 */
using System;
using System.Collections.Generic;

namespace dBidding
{
	class URLTrackingQ
	{
		public List<String> urlTrackingQ = null;

		public URLTrackingQ()
		{
			urlTrackingQ = new List<String>();

			urlTrackingQ.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
			urlTrackingQ.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
			urlTrackingQ.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
			urlTrackingQ.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");
		}
	}
}
