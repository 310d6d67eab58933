using System;
using System.Collections.Generic;
using System.Windows.Forms;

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

	class URLTrackingB
	{
		public List<String> urlTrackingB = null;

		public URLTrackingB()
		{
			urlTrackingB = new List<String>();

			// B begins with the same four pages as S, R and Q.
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
				// i runs from 1 to 4, so this adds four listing pages.
				urlTrackingB.Add(String.Format(@"http://www.njzc.gov.cn/web/caigouxinxi.asp?typeid=0&page={0}",i));
			}

			// 苏州
			urlTrackingB.Add(@"http://www.zfcg.suzhou.gov.cn/szzfcg/");

			urlTrackingB.Add("http://www.lygzfcg.gov.cn/webinfo/ccgp-web/indexl.asp");
			urlTrackingB.Add("http://www.lygztb.gov.cn/lygztb/");

			// 常州
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index.html");
			// Together with index.html above, this covers listing pages 1 to 5.
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_2.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_3.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_4.html");
			urlTrackingB.Add(@"http://zfcg.czfb.gov.cn/html/ns/cgxx/index_5.html");
		}
	}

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

	class URLTrackingA
	{
		public List<String> urlTrackingA = null;

		public URLTrackingA()
		{
			urlTrackingA = new List<String>();

			urlTrackingA.Add("http://sxcgzx.shaanxi.gov.cn/zbAll_view.jsp");
		}
	}

	public partial class FilteringModeForm : Form
	{

		/// <summary>
		/// Date range code: 0 is all dates, 1 is this year, 2 is this month and 3 is today. It must
		/// stay in step with the radio buttons in Load and the handlers.
		/// </summary>
		private int	iDateTime = 0;

		public int iDateTimeProp
		{
			get
			{
				return iDateTime;
			}
			set
			{
				iDateTime = value;
			}
		}

		private string strFilteringText = "";

		public string strFilteringTextProp
		{
			get
			{
				return strFilteringText;
			}
			set
			{
				strFilteringText = value;
			}
		}

		public FilteringModeForm()
		{
			InitializeComponent();
		}

		private void FilteringModeForm_Load(object sender, EventArgs e)
		{
			// Load copies the properties into the controls, so callers must set them before
			// showing the dialog. Setting them later does not update what is shown.
			textFilteringBox.Text = strFilteringText;

			// A value outside 0 to 3 checks no button here, so the designer default (all dates)
			// stays checked.
			if (iDateTime == 0) radioAllButton.Checked = true;
			if (iDateTime == 1) radioYearButton.Checked = true;
			if (iDateTime == 2) radioMonthButton.Checked = true;
			if (iDateTime == 3) radioDayButton.Checked = true;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The text is copied back only on OK, so Cancel keeps the previous keyword. The date
			// code is updated as soon as a radio button changes, even if the user then cancels.
			strFilteringText = textFilteringBox.Text;
		}

		/// <summary>
		/// Each CheckedChanged fires for both the button being unchecked and the one being checked,
		/// so every handler reads all four buttons rather than its sender. Whatever order the
		/// events arrive in, iDateTime ends up matching the single checked button.
		/// </summary>
		private void radioAllButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioYearButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioMonthButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioDayButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}
	}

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
