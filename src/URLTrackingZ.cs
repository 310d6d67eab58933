/*
 * Builds a public list of ten listing addresses in its constructor, one per page; i+1 turns
 * counter 0..9 into the page parameter.
 */
using System.Collections.Generic;

namespace dBidding
{
    class URLTrackingZ
    {
        public List<string> urlTrackingZ;

        public URLTrackingZ()
        {
            this.urlTrackingZ = new List<string>();

            // Adds pages 1 to 10.
            for (int i = 0; i < 10; i++)
            {
                this.urlTrackingZ.Add(string.Format("http://www.xaczj.gov.cn/xaczj/werji.jsp.jsp?a10t=934&a10p={0}&a10c=14&urltype=tree.TreeTempUrl&wbtreeid=5", i + 1));

            }

        }
    }
}
