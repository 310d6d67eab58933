/*
 * Loads a long list of web pages into a scrollable panel, one embedded browser pane per page,
 * stacked from top to bottom. TrackingWebForm_Load builds the ordered address list, and the timer
 * then handles one list entry per tick. Each non-blank entry gets a new WebBrowser placed 1500
 * pixels below the previous pane, after which its navigation starts. The fields iCount and iPos
 * carry that progress between ticks: iCount is the next list index and iPos is the content offset
 * for the next pane. Every pane replaces its page's confirm and alert functions on Navigated and
 * DocumentCompleted so those calls show no dialog, and it cancels new windows. FormClosing stops
 * the timer so nothing more is created while the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using dBidding.Properties;
using mshtml;

namespace dBidding
{
    public partial class TrackingWebForm : Form
    {

        /// <summary>
        /// Top edge, in scrolled-content pixels, for the next pane to be created. It starts at 0
        /// and grows by 1500 only when a pane is actually added, so skipped blank entries leave no
        /// gap between panes.
        /// </summary>
        private int iPos = 0;
        /// <summary>
        /// Scrollable host for every pane. It is docked Fill with AutoScroll on, so its width
        /// follows the form's client area and its scroll range grows as panes are added below the
        /// visible area.
        /// </summary>
        private Panel TrackingContainerPanel;
        /// <summary>
        /// Ordered addresses to show, one pane each. It is null until TrackingWebForm_Load fills
        /// it, and updateTimer_Tick reads its Count and items, so ticks depend on Load having run
        /// first.
        /// </summary>
        private List<string> urlTrackingList = null;
        /// <summary>
        /// Drives loading at one list entry per tick; it is enabled in InitializeComponent, enabled
        /// again at the end of Load, and disabled in FormClosing.
        /// </summary>
        private Timer updateTimer;
        /// <summary>
        /// Index of the next list entry to handle. It advances once per tick while entries remain,
        /// for blank and non-blank entries alike, and stops at urlTrackingList.Count.
        /// </summary>
        private int iCount = 0;

        public TrackingWebForm()
        {
            // Creates the panel and timer and hooks the Load, FormClosing, Resize and Tick
            // handlers. No Interval is set for the timer there, so it keeps the Windows Forms
            // Timer default of 100 ms between ticks.
            InitializeComponent();


        }


        

        /// <summary>
        /// Builds the address list in the exact order the panes will appear, top to bottom, and
        /// then enables the timer. Nothing is navigated here; the loading is spread over later
        /// ticks, one entry per tick, so the form can show before any page loads.
        /// </summary>
        private void TrackingWebForm_Load(object sender, EventArgs e)
        {

            // A new list each time Load runs, so no entries are carried over from an earlier run.
            urlTrackingList = new List<string>();
            
                // Position in this list fixes position on screen: the nth non-blank entry,
                // counting from zero, is placed at content y = n × 1500. For example the third
                // entry goes to 3000. Repeated addresses are kept as separate entries, and each
                // gets its own pane.
                urlTrackingList.Add("http://www.ccgp.gov.cn/");
                urlTrackingList.Add("http://www.mof.gov.cn/xinxi/");
                urlTrackingList.Add("http://www.zycg.gov.cn/");
                urlTrackingList.Add("http://txzb.miit.gov.cn");
                urlTrackingList.Add("http://www.zfcg.edu.cn/");
                urlTrackingList.Add("http://www.china-cpp.com/");
                urlTrackingList.Add("http://ecp.sgcc.com.cn/");
                urlTrackingList.Add("http://www.powerec.net/");
                urlTrackingList.Add("http://ec1.crcc.cn/");
                urlTrackingList.Add("http://zb.cnpe.cc/");

                urlTrackingList.Add("http://www.cscec-buy.com/index.do");
                urlTrackingList.Add("http://b2b.10086.cn/b2b/b2b/preIndex.html");
                urlTrackingList.Add("http://www.ctebuy.com/pmsWebIndex.do?action=index");
                urlTrackingList.Add("http://www.chinaunicombidding.cn/jsp/cnceb/web/index_parent.jsp");
                urlTrackingList.Add("http://www.zmzb.com/");
                urlTrackingList.Add("http://cg.csrgc.com.cn/index.do");
                urlTrackingList.Add("http://ec.ceec.net.cn/");
                urlTrackingList.Add("http://www.sinopec-ec.com.cn/");
                urlTrackingList.Add("https://buy.cnooc.com.cn/smp/portal/login.action");
                urlTrackingList.Add("http://ecs.hpi.com.cn/");
                urlTrackingList.Add("http://www.shenhuabidding.com.cn/");
                urlTrackingList.Add("http://www.shil.com.cn/");
                urlTrackingList.Add("http://ec.sgeg.shenhuagroup.com.cn/");
                urlTrackingList.Add("http://www.icasc.cn/news/ZhaoTouBiaoPinDao/index.html");
                urlTrackingList.Add("http://www.cgdcbidding.com/");
                urlTrackingList.Add("http://sus.chalco.com.cn:8080/irj/portal");
                urlTrackingList.Add("http://ecs.hpi.com.cn/");
                urlTrackingList.Add("http://srm.chng.com.cn/HnSrmWebO/index.jsp");
                urlTrackingList.Add("http://www.rebcenter.com/");
                urlTrackingList.Add("http://thzb.crsc.cn/");

                urlTrackingList.Add("http://www.bjztb.gov.cn/");
                urlTrackingList.Add("http://www.bgpc.gov.cn/");
                urlTrackingList.Add("http://www.bjcz.gov.cn/zfcg/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/");
                urlTrackingList.Add("http://www.jtcg.com/index.jsp");
                urlTrackingList.Add("http://www.bcactc.com/");
                urlTrackingList.Add("http://ec.sgai.com.cn/");
                urlTrackingList.Add("http://www.shzfcg.gov.cn/");
                urlTrackingList.Add("http://www.ccgp-shanghai.gov.cn/");
                urlTrackingList.Add("http://ztb.shmh.gov.cn/");
                urlTrackingList.Add("http://zfcg.jingan.gov.cn/");
                urlTrackingList.Add("http://www.procure.gov.cn/");
                urlTrackingList.Add("http://zfcg.shcm.gov.cn/");
                urlTrackingList.Add("http://www.e-shrailway.com/index.jsp");
                urlTrackingList.Add("http://116.228.185.145/bidservice/");

                urlTrackingList.Add("http://www.tjgp.gov.cn/");
                urlTrackingList.Add("http://www.tjgpc.gov.cn/");
                urlTrackingList.Add("http://www.tjconstruct.cn/");

                urlTrackingList.Add("http://www.cqgp.gov.cn/");
                urlTrackingList.Add("http://www.cqzb.gov.cn/");

                urlTrackingList.Add("http://www.ccgp-shandong.gov.cn/");
                urlTrackingList.Add("http://www.sdzfcg.gov.cn/");
                urlTrackingList.Add("http://202.110.209.181/zhaob/");
                urlTrackingList.Add("http://www.sdbidding.org.cn/");
                urlTrackingList.Add("http://www.jianhuaeps.com/");
                urlTrackingList.Add("http://www.slzb.com/");
                urlTrackingList.Add("http://zfcg.qingdao.gov.cn/");
                urlTrackingList.Add("http://zfcg.qdsn.gov.cn/");
                urlTrackingList.Add("http://www.qdbid.com/");
                urlTrackingList.Add("http://www.qingdaoportec.net/ygcg/publicIndex.action");
                urlTrackingList.Add("http://www.haierbid.com/");
                urlTrackingList.Add("http://www.ccgp-jinan.gov.cn/");
                urlTrackingList.Add("http://www.jngp.gov.cn/");
                urlTrackingList.Add("http://www.binzhou.gov.cn/");
                urlTrackingList.Add("http://www.bzggzyjy.gov.cn/");

                urlTrackingList.Add("http://www.ccgp-jiangsu.gov.cn/");
                urlTrackingList.Add("http://ypcgzx.jswst.gov.cn/");
                urlTrackingList.Add("http://www.jszb.com.cn/");
                urlTrackingList.Add("http://www.jcec.cn/plus/list.php?tid=28");
                urlTrackingList.Add("http://www.njzc.gov.cn/");
                urlTrackingList.Add("http://www.njzwfw.gov.cn/");
                urlTrackingList.Add("http://ggzy.njzwfw.gov.cn/njggzy/");
                urlTrackingList.Add("http://jfx.nju.edu.cn/");
                urlTrackingList.Add("http://zfcgzx.wuxi.gov.cn/");
                urlTrackingList.Add("http://dzhcg.wuxi.gov.cn/");
                urlTrackingList.Add("http://cz.chinawuxi.gov.cn/wxzfcgw/index.shtml");
                urlTrackingList.Add("http://www.tzcetc.com/");


                urlTrackingList.Add("http://zupc.zju.edu.cn/cn20/");
                urlTrackingList.Add("http://cgzx.zjxu.edu.cn/");
                urlTrackingList.Add("http://www.fxzbtb.cn/");
                urlTrackingList.Add("http://www.czztbj.cn/");


                urlTrackingList.Add("http://www.gdgpo.gov.cn/");
                urlTrackingList.Add("http://www.gdzbtb.gov.cn/");
                urlTrackingList.Add("http://www.gzg2b.gov.cn/");
                urlTrackingList.Add("http://www.it-tender.gov.cn/");
                urlTrackingList.Add("http://www.gzgp.org/");
                urlTrackingList.Add("http://61.235.77.80/index.jsp");
                urlTrackingList.Add("http://www.zsjyzx.gov.cn/");

                urlTrackingList.Add("http://www.fjbid.gov.cn/");
                urlTrackingList.Add("http://www.fzztb.com/");
                urlTrackingList.Add("http://www.qzzb.gov.cn/");
                urlTrackingList.Add("http://ztb.gxi.gov.cn/");
                urlTrackingList.Add("http://www.guangxibid.com.cn/");
                urlTrackingList.Add("http://www.purchase.gov.cn/");
                urlTrackingList.Add("http://www.hngp.gov.cn/");
                urlTrackingList.Add("http://www.hnzbcg.com.cn/");
                urlTrackingList.Add("http://epp.hnecgc.com.cn/eps_portal_hn/index");
                urlTrackingList.Add("http://www.gszfcg.gov.cn/");
                urlTrackingList.Add("http://zhengzhou.hngp.gov.cn/zhengzhou/index.htm");

                urlTrackingList.Add("http://www.jsqzfcg.gov.cn/");
                urlTrackingList.Add("http://www.pdsggzy.com/");
                urlTrackingList.Add("http://www.hbggzy.cn/");
                urlTrackingList.Add("http://zb.whu.edu.cn/");
                urlTrackingList.Add("http://jyzx.dfmbidding.com/");
                urlTrackingList.Add("http://biz.huaxincem.com/hxbiz/home.do");
                urlTrackingList.Add("http://www.bidding.hunan.gov.cn/");
                urlTrackingList.Add("http://www.thzbtb.cn/");

               
                urlTrackingList.Add("http://www.ccgp-liaoning.gov.cn/");
                urlTrackingList.Add("http://www.lnzc.gov.cn/");
                urlTrackingList.Add("http://www.lntb.gov.cn/");
                urlTrackingList.Add("http://www.ccgp-shenyang.gov.cn/");
                urlTrackingList.Add("http://www.syjy.gov.cn/");
                urlTrackingList.Add("http://www.ccgp.dl.gov.cn/");
                urlTrackingList.Add("http://ggzy.dl.gov.cn/");
                urlTrackingList.Add("http://www.asggzyjy.cn/");
                urlTrackingList.Add("http://www.fsggzy.gov.cn/");
                urlTrackingList.Add("http://www.ccgp-yingkou.gov.cn/");
                urlTrackingList.Add("http://pjprtc.panjin.gov.cn/");


                urlTrackingList.Add("http://www.hljcg.gov.cn/");
                urlTrackingList.Add("http://www.nkzb.com/");
                urlTrackingList.Add("http://www.hljypcg.gov.cn/");
                urlTrackingList.Add("http://www.hljztb.com/");
                urlTrackingList.Add("http://www.ccgp-harbin.gov.cn/");

                urlTrackingList.Add("http://www.sczfcg.com/");
                urlTrackingList.Add("http://www.spprec.com/sichuan/");
                urlTrackingList.Add("http://www.hlzb.com.cn/");
                urlTrackingList.Add("http://www.gzzbw.cn/");
                urlTrackingList.Add("http://www.chnzb.cn/");
                
                
                urlTrackingList.Add("http://www.nmgp.gov.cn/");
                urlTrackingList.Add("http://61.138.98.243/index.asp");
                urlTrackingList.Add("http://www.nmgyxcg.gov.cn/");
                urlTrackingList.Add("http://zcgl.imu.edu.cn/");
                urlTrackingList.Add("http://uaao.imust.cn/");
                urlTrackingList.Add("http://sbc.imut.edu.cn/");
                urlTrackingList.Add("http://123.178.122.92/cgxx/cgxx.aspx");
                urlTrackingList.Add("http://nmgbuyer.com/");
                urlTrackingList.Add("http://www.ggzyjy.com.cn/hsweb/");
                urlTrackingList.Add("http://www.btzfcg.gov.cn/");
                urlTrackingList.Add("http://www.cfggzy.cn/cfweb/");
                urlTrackingList.Add("http://www.ordoscg.gov.cn/");
                urlTrackingList.Add("http://www.tlzfcg.gov.cn/");
                urlTrackingList.Add("http://www.bynrzfcg.cn/");
                urlTrackingList.Add("http://www.wlcbzwfwzx.cn/");
                urlTrackingList.Add("http://www.xlgl.gov.cn/zwgkzl/zwgk/zfcg/");
                urlTrackingList.Add("http://www.als.gov.cn/zfcg/");
                urlTrackingList.Add("http://www.alsxzsp.gov.cn/");
                urlTrackingList.Add("http://www.ccgp-shaanxi.gov.cn/");
                urlTrackingList.Add("http://www.sntba.com/");
                urlTrackingList.Add("http://www.spccg.com/list.aspx?id=502038013335");
                urlTrackingList.Add("http://www.sxgs.com/list.aspx?id=914801519586");
                urlTrackingList.Add("http://www.xazfcg.gov.cn/");
                urlTrackingList.Add("http://www.xac.com.cn/SitePage.aspx?ID=322");
                urlTrackingList.Add("http://sys.xidian.edu.cn/html/tender/");
                urlTrackingList.Add("http://cgb.xjtu.edu.cn/");
                urlTrackingList.Add("http://guozi.nwpu.edu.cn/cgxxfb.htm");
                urlTrackingList.Add("http://clg.09006.com/");
                urlTrackingList.Add("http://gzc.nwsuaf.edu.cn/");
                urlTrackingList.Add("http://www.xtwzw.com/");
                urlTrackingList.Add("http://113.201.60.198:7001/index.jsp");
                urlTrackingList.Add("http://www.xacin.com.cn/");
                urlTrackingList.Add("http://117.32.132.75/sxztb/");
                urlTrackingList.Add("http://www.jinghenewcity.gov.cn/jhzw/gonggaogongshi/");
                urlTrackingList.Add("http://www.xianyang.gov.cn/gk/");
                urlTrackingList.Add("http://www.xyjsgc.com/");
                urlTrackingList.Add("http://www.ccgp-xinjiang.gov.cn/");
                urlTrackingList.Add("http://bid.easthope.cn/");

                urlTrackingList.Add("http://www.gsggzyjy.cn/");
                urlTrackingList.Add("http://ggzy.lanzhou.gov.cn/");
                urlTrackingList.Add("http://www.ccgp-ningxia.gov.cn/");
                urlTrackingList.Add("http://www.nxzfcg.gov.cn/");
                urlTrackingList.Add("http://www.nxggzyjy.org");
                urlTrackingList.Add("http://www.nxws.gov.cn/Article/zbcg/Index.html");
                urlTrackingList.Add("http://www.nxu.edu.cn/news/more.asp");
                urlTrackingList.Add("http://www.nxmu.edu.cn/list.php?fid=45");

                urlTrackingList.Add("http://www.qhei.gov.cn/zbycg/default.shtml");
                urlTrackingList.Add("http://www.qhzbtb.gov.cn/");
                urlTrackingList.Add("http://www.qhjt.gov.cn/zbtb/index.html");
                urlTrackingList.Add("http://www.ccgp-qinghai.gov.cn/");
                urlTrackingList.Add("http://www.qhldzb.com/web/index.aspx");


                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg1/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg/index.htm");
                urlTrackingList.Add("http://cgglzx.jlu.edu.cn/?l1/fpage/c000402");
                urlTrackingList.Add("http://cgglzx.jlu.edu.cn/?l1/fpage/c000399");
                urlTrackingList.Add("http://www.cscec-buy.com/index.do");
                urlTrackingList.Add("http://m.ztwz.com/index.jsp");
                urlTrackingList.Add("http://www.nnjwz.com/index.jsp");
                urlTrackingList.Add("http://wzcgpt.cr-lanzh.com.cn/index.jsp");
                urlTrackingList.Add("http://www.ttwzw.com/index.jsp");
                urlTrackingList.Add("http://www.ktwzb.com/index.jsp");

                urlTrackingList.Add("http://zupc.zju.edu.cn/cn20/list-42.html");
                urlTrackingList.Add("http://zbb.cpu.edu.cn/zbxx/index.jhtml");
                urlTrackingList.Add("http://zbb.cpu.edu.cn/zhongb/index.jhtml");
                urlTrackingList.Add("http://zbb.njupt.edu.cn/s/216/t/1096/p/21/list.htm");
                urlTrackingList.Add("http://zbb.njupt.edu.cn/s/216/t/1096/p/31/list.htm");
                urlTrackingList.Add("http://zbb.sjtu.edu.cn/zbxx/index.jhtml");
                urlTrackingList.Add("http://zbb.sjtu.edu.cn/zhongb/index.jhtml");
                urlTrackingList.Add("http://www.ptq.sh.gov.cn/gb/n6132/n6134/n6142/n6638/index.html");

                urlTrackingList.Add("http://www.ydzb.gov.cn/");
                urlTrackingList.Add("http://zfcg.linyi.gov.cn/");
                urlTrackingList.Add("http://zfcg.guilin.gov.cn/");

                urlTrackingList.Add("http://www.chdtp.com/");
                urlTrackingList.Add("http://cgzb.wust.edu.cn/news_1_c_38.aspx");
                urlTrackingList.Add("http://cgzb.wust.edu.cn/news_1_c_39.aspx");
                urlTrackingList.Add("http://www.casitc.com/ch/");
                urlTrackingList.Add("http://www.ccgp-shanxi.gov.cn/");
                urlTrackingList.Add("http://zb.ccnu.edu.cn/news/zbgg/zbgg.html");
                urlTrackingList.Add("http://www.cgw.sdu.edu.cn/website/getMoreNews.do?newsType=N001");
                urlTrackingList.Add("http://www.cgw.sdu.edu.cn/website/getMoreNews.do?newsType=N002");
                urlTrackingList.Add("http://zhaobiao.cug.edu.cn/Article/GetList.aspx?CID=info01");
                urlTrackingList.Add("http://zhaobiao.cug.edu.cn/Article/Index.aspx?CID=0006");
                urlTrackingList.Add("http://www.caiyunzb.com/");
                urlTrackingList.Add("http://www.lscgzb.gov.cn/");
                urlTrackingList.Add("http://www.tobaccobid.com/index.action");
                urlTrackingList.Add("http://www.npzbtb.gov.cn/");

                urlTrackingList.Add("http://www.qtzfcg.gov.cn/");
                urlTrackingList.Add("http://hq.whcm.edu.cn/");
                urlTrackingList.Add("http://www.hfztb.cn/");
                urlTrackingList.Add("http://cgzb.dlut.edu.cn/");
                urlTrackingList.Add("http://gzc.hit.edu.cn/");
                urlTrackingList.Add("http://czzx.znufe.edu.cn/");
                urlTrackingList.Add("http://www.sntba.com/");
                urlTrackingList.Add("http://b2b.10086.cn/b2b/b2b/preIndex.html");
                urlTrackingList.Add("http://www.cugb.edu.cn/morenews.action");
                urlTrackingList.Add("http://ztb.hzau.edu.cn/");
                urlTrackingList.Add("http://www.njbidding.com.cn/ServerPlant/Index");
                urlTrackingList.Add("http://www.chinaunicombidding.cn/");
                urlTrackingList.Add("http://sbc.jiangnan.edu.cn/zb/ztb.asp");
                urlTrackingList.Add("http://www.hdzfcg.gov.cn/hdcgweb/morenews.doo?boardcode=007");
                urlTrackingList.Add("http://zhbb.cumt.edu.cn/NEWS/news_more.asp?lm2=29/");

                urlTrackingList.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1660");
                urlTrackingList.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1662");
                urlTrackingList.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=1663");
                urlTrackingList.Add("http://dggp.dg.gov.cn/portal/topicView.do?method=view&id=2014");

                urlTrackingList.Add("http://60.173.79.107/");

                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg/zbgggc/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg/zbgghw/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg/zbggfw/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg1/zbgggc/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg1/zbgghw/index.htm");
                urlTrackingList.Add("http://zbcg.buaa.edu.cn/zbgg1/zbggfw/index.htm");


                // The address is handed to Navigate as written, including its percent-encoded
                // query values; nothing here encodes or decodes it.
                urlTrackingList.Add("http://www.bajsjy.com/SiteManage/PublicInfoList.aspx?itemType=0&MenuName=PublicInformation&ModeId=0&title=%E4%BA%A4%E6%98%93%E4%BF%A1%E6%81%AF&ItemId=zbgg&ItemName=%E6%8B%9B%E6%A0%87%E5%85%AC%E5%91%8A&rp=true");
                urlTrackingList.Add("http://www.bhzb.gov.cn/q_zfcg.asp?lm_id=1041");
                urlTrackingList.Add("http://www.bhzb.gov.cn/q_zfcg.asp?lm_id=1047");

                // The upper bound is exclusive, so i runs 1 to 4 and this adds page=1 through
                // page=4.
                for (int i = 1; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.njzc.gov.cn/web/caigouxinxi.asp?typeid=0&page={0}", i));
                }
                urlTrackingList.Add("http://www.zfcg.suzhou.gov.cn/szzfcg/");
                urlTrackingList.Add("http://www.lygzfcg.gov.cn/webinfo/ccgp-web/indexl.asp");
                urlTrackingList.Add("http://www.lygztb.gov.cn/lygztb/");
                urlTrackingList.Add("http://www.daqobid.com/");
                urlTrackingList.Add("http://zfcg.czfb.gov.cn/html/ns/cgxx/index.html");
                urlTrackingList.Add("http://zfcg.czfb.gov.cn/html/ns/cgxx/index_2.html");
                urlTrackingList.Add("http://zfcg.czfb.gov.cn/html/ns/cgxx/index_3.html");
                urlTrackingList.Add("http://zfcg.czfb.gov.cn/html/ns/cgxx/index_4.html");
                urlTrackingList.Add("http://zfcg.czfb.gov.cn/html/ns/cgxx/index_5.html");

                urlTrackingList.Add("http://www.chdtp.com/");
                urlTrackingList.Add("http://sxcgzx.shaanxi.gov.cn/zbAll_view.jsp");
                urlTrackingList.Add("http://www.zb.uestc.edu.cn/");
                urlTrackingList.Add("http://sxcgzx.shaanxi.gov.cn/zbAll_view.jsp");

                // i runs 0 to 4 and the page number is i + 1, so this adds pages 1 to 5 in order.
                for(int i=0;i<5;i++){
                    urlTrackingList.Add(string.Format("http://www.ccgp-shaanxi.gov.cn/zbAll_view.jsp?pages={0}",i + 1));

                }

                // Five iterations of five addresses give 25 entries ordered by page first: all
                // five nav values for page 1, then all five for page 2, and so on. Panes for the
                // same page number of different nav values therefore sit next to each other.
                for (int i = 0; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=100&page={0}",i + 1));
                    urlTrackingList.Add(string.Format("http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=104&page={0}",i + 1));
                    urlTrackingList.Add(string.Format("http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=105&page={0}", i + 1));
                    urlTrackingList.Add(string.Format("http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=116&page={0}", i + 1));
                    urlTrackingList.Add(string.Format("http://www.ccgp-shanxi.gov.cn/view.php?app=&type=&nav=131&page={0}", i + 1));
                }

                urlTrackingList.Add("http://www.tyztb.gov.cn/list.asp?id=3");
                urlTrackingList.Add("http://www.tyztb.gov.cn/list.asp?id=4");
                urlTrackingList.Add("http://www.tyztb.gov.cn/list.asp?id=5");
                urlTrackingList.Add("http://www.tyztb.gov.cn/list.asp?id=7");

                urlTrackingList.Add("http://www.bjfu.edu.cn/zxtz/");
                urlTrackingList.Add("http://www.ctba.org.cn/news_list.jsp?tn=XMXX");
                urlTrackingList.Add("http://www.ctba.org.cn/news_list.jsp?it=XX");

                urlTrackingList.Add("http://www.ccgp-hubei.gov.cn/");
                urlTrackingList.Add("http://www.hangzhou.gov.cn/main/zwdt/ztzj/gcjsgk/index.shtml");
                urlTrackingList.Add("http://www.ynbidding.net/list.aspx?id=566097099469");
                urlTrackingList.Add("http://www.dyztb.com/type.asp?typeID=45");
                urlTrackingList.Add("http://www.dyztb.com/bigclass.asp?typeid=46&bigclassid=131");
                urlTrackingList.Add("http://www.dfzbcg.gov.cn/dfweb/jyxx/005001/");


                // The base listing comes first, and the loop below then adds index_1 to index_4
                // after it; the next two listings follow the same pattern.
                urlTrackingList.Add("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/yg/");
                for (int i = 1; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/yg/index_{0}.html",i));
                    
                }

                urlTrackingList.Add("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/gg/");
                for (int i = 1; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/gg/index_{0}.html",i));
                    
                }

                urlTrackingList.Add("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/zb/");
                for (int i = 1; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/zbxx/cgxxgg/zb/index_{0}.html",i));
                    
                }
                // Inclusive bound here, unlike the loops above, so this adds NowPage=1 and
                // NowPage=2.
                for (int i = 1; i <= 2; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.eszbcg.gov.cn/zhaobiao.asp?NowPage={0}",i));
                    
                }
                urlTrackingList.Add("http://www.lntb.gov.cn/Article_Class2.asp?ClassID=1");
                urlTrackingList.Add("http://www.ccgp-jiangsu.gov.cn/pub/jszfcg/cgxx/cgyg/");
                urlTrackingList.Add("http://www.jszb.com.cn/JSZB/");
                urlTrackingList.Add("http://www.sczfcg.com/");

                urlTrackingList.Add("http://cgzx.bda.gov.cn/cms/zbgg/index.htm");
                urlTrackingList.Add("http://www.bjhd.gov.cn/zfxx/zfgg/cggg/");
                urlTrackingList.Add("http://www.qhei.gov.cn/zbycg/cggg/default.shtml");
                urlTrackingList.Add("http://www.lscgzb.gov.cn/");
                urlTrackingList.Add("http://www.act.org.cn/news.asp?pid=169沉降沉降");
                urlTrackingList.Add("http://www.qhei.gov.cn/zbycg/zbgg/default.shtml");
                urlTrackingList.Add("http://www.lygztbzx.gov.cn/lygztb/ztbinfo/morezbgg.aspx");

                urlTrackingList.Add("http://www.sjzmetro.cn/cyportal2.3/template/site00_channel01@gdb.jsp?channel_id=402882664268e5d8014268e83c490021&pageNo=null&a1b2dd=7xaac");
                urlTrackingList.Add("http://pjcg.panjin.gov.cn/panjin/cggg/");
                urlTrackingList.Add("http://www.lzzc.gov.cn/pages_list.asp?c1=15&c2=16");
                urlTrackingList.Add("http://www.lzzc.gov.cn/pages_list.asp?c1=15&c2=17");
                urlTrackingList.Add("http://www.bcactc.com/home/gcxx/now_sgzbgg.aspx");
                urlTrackingList.Add("http://www.bcactc.com/home/gcxx/now_jlzbgg.aspx");
                urlTrackingList.Add("http://www.hdjw.gov.cn/zzbgg/cqzbgg/");
                urlTrackingList.Add("http://www.hdjw.gov.cn/zzbgg/pgzbgg/");
                urlTrackingList.Add("http://pingdingshan.hngp.gov.cn/pingdingshan/index.htm");
                urlTrackingList.Add("http://www.pdsggzy.com/");
                urlTrackingList.Add("http://www.ahbidding.gov.cn/ahzbj/zbxx/005001/");
                urlTrackingList.Add("http://www.ahbidding.gov.cn/ahzbj/zbxx/005003/");
                urlTrackingList.Add("http://www.jlszfcg.gov.cn/html/zbxx/zbxx_index.html");
                urlTrackingList.Add("http://www.jlszfcg.gov.cn/html/zbxx/zbxx_index.html");
                urlTrackingList.Add("http://www.jlszfcg.gov.cn/html/zbxx/zbxx_index.html");
                // i runs 1 to 9, adding index_1 through index_9.
                for (int i = 1; i < 10; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.hngp.gov.cn/henan/cgxx/cggg/H600101index_{0}.htm",i));

                }
                

                // Three addresses per iteration over pages 1 to 5 give 15 entries, interleaved by
                // page rather than grouped by listing.
                for (int i = 0; i < 5; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/2/34/index{0}.fhtml",i + 1));
                    urlTrackingList.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/8/34/index{0}.fhtml",i + 1));
                    urlTrackingList.Add(string.Format("http://www.zhgpo.gov.cn/views/getNotice/9/34/index{0}.fhtml", i + 1));
                }

                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=3");
                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=60");
                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=4");
                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=63");
                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=61");
                urlTrackingList.Add("http://cgzx.jiangmen.gov.cn/cggg.asp?ClassID=49");


                urlTrackingList.Add("http://lybid.liaoyang.gov.cn/ztbzbgg/index.htm");
                urlTrackingList.Add("http://www.tjztb.gov.cn/zbgg/gczb/");
                urlTrackingList.Add("http://www.tjztb.gov.cn/zbgg/hwzb/");
                urlTrackingList.Add("http://www.tjztb.gov.cn/zbgg/fwzb/");
                urlTrackingList.Add("http://www.ccgp-yingkou.gov.cn/Html/NewsList.asp");
                urlTrackingList.Add("http://www.zjzfcg.gov.cn/new/");
                urlTrackingList.Add("http://www.dlztb.gov.cn/zbgg/zbgg.asp?model=2");
                urlTrackingList.Add("http://www.puershi.gov.cn/zt/ShowClass.asp?ClassID=331");
                urlTrackingList.Add("http://www.puershi.gov.cn/zt/ShowClass.asp?ClassID=345");

                // The a10p query value runs from 1 to 10, one entry per page.
                for (int i = 0; i < 10; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.xaczj.gov.cn/xaczj/werji.jsp.jsp?a10t=934&a10p={0}&a10c=14&urltype=tree.TreeTempUrl&wbtreeid=5",i + 1));
                    
                }

                for (int i = 0; i < 10; i++)
                {
                    urlTrackingList.Add(string.Format("http://www.xaczj.gov.cn/xaczj/werji.jsp.jsp?a10t=934&a10p={0}&a10c=14&urltype=tree.TreeTempUrl&wbtreeid=5",i + 1));
                    
                }
          

            // From here on each tick adds at most one pane, until iCount reaches the list's Count.
            updateTimer.Enabled = true;

        }

        
        /// <summary>
        /// Handles one list entry per tick. For a non-blank address it creates a WebBrowser pane,
        /// places and sizes it, wires its events, sets its options, starts navigation and moves
        /// iPos down by one pane height. After the last entry, ticks return without doing anything,
        /// while the timer keeps firing until the form closes.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {

            // Once iCount equals Count nothing more is added; this check also makes an empty list
            // produce no panes at all.
            if (iCount < urlTrackingList.Count)
            {
                // An entry that is empty or only whitespace gets no pane and does not move iPos;
                // it still uses up this tick through the iCount increment below.
                if (urlTrackingList[iCount].Trim() !="")
                {
                    // Each address gets its own control and panes are never reused, so the number
                    // of live browser controls grows with every non-blank entry processed.
                    WebBrowser Browser = new WebBrowser();

                    // The container is docked Fill, so its Left is 0 in practice. Each pane spans
                    // the panel's width and sits directly below the previous one. Location is
                    // relative to the scrolled view, so the scroll offset is added to iPos.
                    Browser.Location = new Point(TrackingContainerPanel.Left, iPos + TrackingContainerPanel.AutoScrollPosition.Y);
                    Browser.Visible = true;
                    // Height is fixed at 1500 to match the iPos step. Example: for the third pane
                    // iPos is 3000; if the panel is scrolled down 500 pixels, AutoScrollPosition.Y
                    // is -500, Location.Y becomes 2500 in the visible area, and that is 3000 in
                    // content. Width is read only here.
                    Browser.Size = new Size(TrackingContainerPanel.Width, 1500);
                    // Adding the pane to the AutoScroll panel extends its scroll range to take in
                    // the new pane's bottom edge.
                    TrackingContainerPanel.Controls.Add(Browser);

                    
                    
                   
                    // Handlers are attached before Navigate is called, so the first navigation's
                    // events already reach them.
                    Browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Browser_DocumentCompleted);
                    Browser.Navigated += new WebBrowserNavigatedEventHandler(Browser_Navigated);

                    
                    // Lets the pane cancel any attempt by a page to open a separate window.
                    Browser.NewWindow += new System.ComponentModel.CancelEventHandler(Browser_NewWindow);

                    // The right-click menu of the embedded browser stays available in each pane.
                    Browser.IsWebBrowserContextMenuEnabled = true;
                    // Dropping a file or link onto a pane does not navigate it away from its
                    // address.
                    Browser.AllowWebBrowserDrop = false;
                    // Script errors from the embedded pages are not shown as dialogs.
                    Browser.ScriptErrorsSuppressed = true;
                    // No scroll bars inside the pane: content taller than 1500 pixels is cut off,
                    // and all scrolling is done by the outer panel.
                    Browser.ScrollBarsEnabled = false;
                    // A failed Navigate call is only written to debug output; the pane stays where
                    // it is and iPos still advances, so the panes after it keep their positions.
                    try
                    {
                        // Navigate returns once the request has started; the page loads
                        // asynchronously and later raises Navigated and DocumentCompleted on this
                        // pane.
                        Browser.Navigate(urlTrackingList[iCount]);
                    }
                    catch (Exception ex)
                    { 
                        Debug.WriteLine(ex.Message);
                    }
                    // Moves the next pane's top edge down by exactly one pane height, keeping
                    // panes edge to edge with no overlap.
                    iPos += 1500;
                    
                }
                // Advances for blank and non-blank entries alike, so each entry is visited once
                // and the list is never re-read.
                iCount++;
            }

            
            
        }

        /// <summary>
        /// Setting Cancel stops the embedded browser from opening a separate window; the current
        /// page stays loaded in its pane.
        /// </summary>
        void Browser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {

            e.Cancel = true;
        }

        /// <summary>
        /// Runs when loading finishes in a pane, and can fire more than once for one page, for
        /// example when it has frames. Each run redefines the same two functions in the top
        /// document's window, so repeating it changes nothing further.
        /// </summary>
        private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // sender is the pane that raised the event, so this one handler serves every pane.
            WebBrowser Browser = (WebBrowser)sender;
            // A download or other non-HTML content has no MSHTML IHTMLDocument2, and is left as it
            // is.
            IHTMLDocument2 doc = Browser.Document == null ? null : Browser.Document.DomDocument as IHTMLDocument2;
            if (doc == null) return;

            // Redefines the page's global confirm so it returns true without showing a dialog,
            // meaning the page goes on as if OK had been chosen.
            doc.parentWindow.execScript(@"function confirm(str){return true;} ", "javascript"); 

            // Same for alert: the message is dropped and no dialog appears.
            doc.parentWindow.execScript(@"function alert(str){return true;} ", "javaScript");
            
        }

        /// <summary>
        /// Fires once navigation has reached the new document, before it has finished loading, so
        /// the overrides are in place earlier than DocumentCompleted alone would give. Script that
        /// already ran before this point is not affected; DocumentCompleted applies the overrides
        /// again at the end.
        /// </summary>
        private void Browser_Navigated(object sender, WebBrowserNavigatedEventArgs e) {

            WebBrowser Browser = (WebBrowser)sender;
            // Documents that are not HTML have no IHTMLDocument2 and are skipped here, as in
            // DocumentCompleted.
            IHTMLDocument2 doc = Browser.Document == null ? null : Browser.Document.DomDocument as IHTMLDocument2;
            if (doc == null) return;

            // Each navigation brings a new document whose window has its own confirm and alert
            // again, which is why the overrides are applied per navigation rather than once per
            // pane.
            doc.parentWindow.execScript(@"function confirm(str){return true;} ", "javascript");

            doc.parentWindow.execScript(@"function alert(str){return true;} ", "javaScript");
        }

        

        

       
        /// <summary>
        /// Does nothing, so panes keep the width they were given when they were created.
        /// </summary>
        private void TrackingWebForm_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops the timer so no new pane is created while the form is closing; the panes are child
        /// controls of the panel and are disposed along with the form.
        /// </summary>
        private void TrackingWebForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.updateTimer.Enabled = false;
        }
    }

}
