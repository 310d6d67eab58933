using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Lists ten pages of one listing. The a10p query value carries the page number, which runs
    /// from 1 to 10 because the loop adds one to page.
    /// </summary>
    class URLTrackingX
    {
        public List<string> urlTrackingX;

        public URLTrackingX()
        {
            urlTrackingX = new List<string>();

            for (int page = 0; page < 10; page++)
                urlTrackingX.Add(string.Format(@"http://www.xaczj.gov.cn/xaczj/werji.jsp.jsp?a10t=934&a10p={0}&a10c=14&urltype=tree.TreeTempUrl&wbtreeid=5", page + 1));
        }
    }
}
