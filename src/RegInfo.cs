/*
 * Derives a machine-bound product ID and its matching registration code, and checks a typed code
 * against it. GetProductID reads the MAC address of each IP-enabled network adapter through WMI
 * and replaces every hex digit with a fixed four-character group. GetRegID expands that string
 * again through a second table and cuts six five-character groups from it. ParseRegInfo recomputes
 * the expected code and compares it with RegID; on a match it saves the code through AppSettings
 * and sets the static bRegister flag. Nothing is cached, so each call queries WMI again.
 */
using System;
using System.Net;  //Dns, IPAddress相关服务
using System.Net.NetworkInformation; //NetworkInterface相关服务
using System.Management;
using dBidding.Properties;
using dBidding;

namespace dBidding
{
    class RegInfo
    {
        private string s_ProductID;
        private string s_RegID;

        /// <summary>
        /// Set only by ParseRegInfo on success; it is a separate field from Register.bRegister,
        /// which the form sets on its own.
        /// </summary>
        public static bool bRegister = false;

        public RegInfo()
        {
        }

        /// <summary>
        /// Stores the code the user typed so ParseRegInfo can compare it.
        /// </summary>
        public RegInfo(string sRegID)
        {
            RegID = sRegID;
        }

        //产品编号
        public string ProductID
        {
            get { return s_ProductID; }
            set { s_ProductID = value; }
        }

        //注册编号
        public string RegID
        {
            get { return s_RegID; }
            set { s_RegID = value; }
        }

        //开锁
        //成功则返回0，
        //-1：为空
        //-2：注册码错误
        public int ParseRegInfo()
        {
            // Checked before the WMI lookup so an empty entry returns -1 at once; a null RegID
            // from the default constructor does not equal "" and falls through to the comparison,
            // giving -2.
            if (RegID == "")
            {
                return -1;
            }

            string sRegCorrectID = GetRegID();
            // Plain case-sensitive comparison; the caller trims whitespace, but the text must
            // match the generated upper-case letters and digits exactly.
            if (this.RegID != sRegCorrectID)
            {
                return -2;
            }

            // Only a matching code is saved; Register_Load later compares this stored value with a
            // freshly computed one, so it stays valid only while the machine's adapters give the
            // same product ID.
            AppSettings appsetting = new AppSettings();
            appsetting.RegInfo = sRegCorrectID;
            appsetting.Save();
            bRegister = true;

            return 0;
        }

        //求注册ID
        public string GetRegID()
        {
            string KeyID = GetProductID();
            // With no IP-enabled adapter the product ID is empty; returning early skips the
            // Substring calls below, which would throw on a short string.
            if (KeyID == "")
            {
                return KeyID;
            }
            //替换表：加密表
            KeyID = KeyID.Replace("0", "S2J");
            // The Replace calls run in order over the whole string, so characters inserted by one
            // call are rewritten again by later calls; reordering them changes every generated
            // code.
            KeyID = KeyID.Replace("1", "0G4");
            KeyID = KeyID.Replace("2", "W12");
            KeyID = KeyID.Replace("3", "9W3");
            KeyID = KeyID.Replace("4", "OK5");
            KeyID = KeyID.Replace("5", "S6F");
            KeyID = KeyID.Replace("6", "I2V");
            KeyID = KeyID.Replace("7", "RX2");
            KeyID = KeyID.Replace("8", "4CV");
            KeyID = KeyID.Replace("9", "0X1");
            KeyID = KeyID.Replace("A", "N2C");
            KeyID = KeyID.Replace("B", "B48");
            KeyID = KeyID.Replace("C", "O2B");
            KeyID = KeyID.Replace("D", "ZLO");
            KeyID = KeyID.Replace("E", "PGH");
            KeyID = KeyID.Replace("F", "QA3");
            KeyID = KeyID.Replace("G", "04F");
            KeyID = KeyID.Replace("H", "K54");
            KeyID = KeyID.Replace("I", "N2S");
            KeyID = KeyID.Replace("J", "B02");
            KeyID = KeyID.Replace("K", "9U0");
            KeyID = KeyID.Replace("L", "47V");
            KeyID = KeyID.Replace("M", "62S");
            KeyID = KeyID.Replace("N", "XOJ");
            KeyID = KeyID.Replace("O", "N6V");
            KeyID = KeyID.Replace("P", "42S");
            KeyID = KeyID.Replace("Q", "VOJ");
            KeyID = KeyID.Replace("R", "8S2");
            KeyID = KeyID.Replace("S", "4H1");
            KeyID = KeyID.Replace("T", "9T6");
            KeyID = KeyID.Replace("U", "31H");
            KeyID = KeyID.Replace("V", "5FX");
            KeyID = KeyID.Replace("W", "A79");
            KeyID = KeyID.Replace("X", "K7G");
            KeyID = KeyID.Replace("Y", "31Q");
            KeyID = KeyID.Replace("Z", "F3M");
            // Dashes from the product ID are removed so the offsets below count only substituted
            // characters.
            KeyID = KeyID.Replace("-", "");

            // Six five-character groups at offsets 2, 8, 13, 20, 28 and 15 are joined with dashes
            // into a 35-character code, the last group overlapping the third. The string needs at
            // least 33 characters; one adapter gives 48 non-dash characters, each now three long,
            // so 144.
            KeyID = KeyID.Substring(2, 5) + "-"
                + KeyID.Substring(8, 5) + "-"
                + KeyID.Substring(13, 5) + "-"
                + KeyID.Substring(20, 5) + "-"
                + KeyID.Substring(28, 5) + "-" + KeyID.Substring(15, 5);

            return KeyID;
        }

        //取得产品编号
        public string GetProductID()
        {

            // Results from all IP-enabled adapters are appended in enumeration order, so an added
            // or reordered adapter changes the product ID.
            string MacAddressStrng = "";

            {
                ManagementClass MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    if ((bool)MO["IPEnabled"]) //判断是否IP可用
                    {
                        string str4 = MO["MacAddress"].ToString();
                        // Keeps the last 17 characters, the length of a six-octet address written
                        // as XX:XX:XX:XX:XX:XX.
                        str4 = str4.Substring(str4.Length - 17);
                        str4 = str4.Replace(':', '-');
                        str4 = str4.ToUpper();
                        string ssttrr4567 = "";
                        // Each hex digit becomes four characters and each dash stays, so one
                        // 17-character address becomes 53 characters.
                        for (int i = 0; i < str4.Length; i++)
                        {
                            string ssttrr4 = str4.Substring(i, 1);
                            if (ssttrr4 == "0") ssttrr4 = "P9K4";
                            if (ssttrr4 == "1") ssttrr4 = "4FOI";
                            if (ssttrr4 == "2") ssttrr4 = "3SEU";
                            if (ssttrr4 == "3") ssttrr4 = "WUGH";
                            if (ssttrr4 == "4") ssttrr4 = "WEC4";
                            if (ssttrr4 == "5") ssttrr4 = "XR2D";
                            if (ssttrr4 == "6") ssttrr4 = "ZDG1";
                            if (ssttrr4 == "7") ssttrr4 = "ACI8";
                            if (ssttrr4 == "8") ssttrr4 = "OOHT";
                            if (ssttrr4 == "9") ssttrr4 = "IO4F";
                            if (ssttrr4 == "A") ssttrr4 = "MBTY";
                            if (ssttrr4 == "B") ssttrr4 = "ZS9J";
                            if (ssttrr4 == "C") ssttrr4 = "XBH0";
                            if (ssttrr4 == "D") ssttrr4 = "QLPY";
                            if (ssttrr4 == "E") ssttrr4 = "LM4D";
                            if (ssttrr4 == "F") ssttrr4 = "UD7E";
                            if (ssttrr4 == "-") ssttrr4 = "-";
                            MacAddressStrng += ssttrr4;
                        }
                    }
                    // Each WMI object is disposed once read, whether or not it was IP-enabled.
                    MO.Dispose();
                }
                
            }
           
            return MacAddressStrng;
        }
    }
}
