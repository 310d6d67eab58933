/*
 * Builds a one-entry public list of a listing page address in its constructor.
 */
using System;
using System.Collections.Generic;

namespace dBidding
{
	class URLTrackingA
	{
		public List<String> urlTrackingA = null;

		public URLTrackingA()
		{
			urlTrackingA = new List<String>();

			urlTrackingA.Add("http://sxcgzx.shaanxi.gov.cn/zbAll_view.jsp");
		}
	}
}
