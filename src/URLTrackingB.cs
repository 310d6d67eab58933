/*
 * Builds a public list of listing-page addresses in its constructor, grouped by region under short
 * labels; callers read the list field after construction, and the list keeps the order in which
 * the constructor adds them.
 */
using System;
using System.Collections.Generic;

namespace dBidding
{
	class URLTrackingB
	{
		/// <summary>
		/// Starts null and is filled only by the constructor, so every instance reaches callers
		/// already populated; the field is public and mutable, so callers can change it.
		/// </summary>
		public List<String> urlTrackingB = null;

		public URLTrackingB()
		{
			urlTrackingB = new List<String>();

			urlTrackingB.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
			urlTrackingB.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
			urlTrackingB.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
			urlTrackingB.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");

			// 北京航空
			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg/zbgggc/index.htm");
			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg/zbgghw/index.htm");
			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg/zbggfw/index.htm");

			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg1/zbgggc/index.htm");
			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg1/zbgghw/index.htm");
			urlTrackingB.Add("http://zbcg.buaa.edu.cn/zbgg1/zbggfw/index.htm");

			//北京朝阳
			urlTrackingB.Add("http://www.bajsjy.com/SiteManage/PublicInfoList.aspx?itemType=0&MenuName=PublicInformation&ModeId=0&title=%E4%BA%A4%E6%98%93%E4%BF%A1%E6%81%AF&ItemId=zbgg&ItemName=%E6%8B%9B%E6%A0%87%E5%85%AC%E5%91%8A&rp=true");
			
			// 北京海淀
			urlTrackingB.Add("http://www.bhzb.gov.cn/q_zfcg.asp?lm_id=1041");
			urlTrackingB.Add("http://www.bhzb.gov.cn/q_zfcg.asp?lm_id=1047");

			// 南京
			for (int i=1; i<5; i++)
			{
				urlTrackingB.Add(String.Format(@"http://www.njzc.gov.cn/web/caigouxinxi.asp?typeid=0&page={0}",i));
			}

			// 苏州
			urlTrackingB.Add(@"http://www.zfcg.suzhou.gov.cn/szzfcg/");

			urlTrackingB.Add("http://www.lygzfcg.gov.cn/webinfo/ccgp-web/indexl.asp");
			urlTrackingB.Add("http://www.lygztb.gov.cn/lygztb/");

			// 常州
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index.html");
			// Page one is index.html; the later pages use index_N.html, here for N from 2 through
			// 5.
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_2.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_3.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_4.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_5.html");
		}
	}
}
