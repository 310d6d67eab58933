using System.Collections.Generic;
using System.Windows.Forms;

namespace dBidding
{
    /// <summary>
    /// Holds five fixed listing URLs: three paths on one host, then one page each from two other
    /// hosts. They are set in the constructor and reachable through the public urlTrackingU list.
    /// </summary>
    class URLTrackingU
    {
        public List<string> urlTrackingU;

        public URLTrackingU()
        {
            urlTrackingU = new List<string>();

            urlTrackingU.Add(@"http://www.tjztb.gov.cn/zbgg/gczb/");
            urlTrackingU.Add(@"http://www.tjztb.gov.cn/zbgg/hwzb/");
            urlTrackingU.Add(@"http://www.tjztb.gov.cn/zbgg/fwzb/");

            urlTrackingU.Add(@"http://www.ccgp-yingkou.gov.cn/Html/NewsList.asp");

            urlTrackingU.Add(@"http://www.dlztb.gov.cn/zbgg/zbgg.asp?model=2");
        }
    }
}
