/*
 * Builds a one-entry list holding a single fixed listing-page address, exposed through the public
 * urlTrackingL field.
 */
using System.Collections.Generic;

namespace dBidding
{  
    class URLTrackingL
    {
        public List<string> urlTrackingL;
        
        public URLTrackingL()
        {
            urlTrackingL = new List<string>();

            urlTrackingL.Add(@"http://lybid.liaoyang.gov.cn/ztbzbgg/index.htm");
        }
    }
}
