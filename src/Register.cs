/*
 * Registration dialog: on load it shows the product ID and marks the program registered when the
 * code saved in user settings equals the one recomputed for this machine. The register button
 * checks the typed code through RegInfo.ParseRegInfo and the try button grants trial use; both
 * only set static flags that VerifyRegInfo reads after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Net;  //Dns, IPAddress相关服务
using System.Net.NetworkInformation;
using System.Management;
using dBidding.Properties;
using System.Configuration;
using dBidding;
namespace dBidding
{
    public partial class Register : Form
    {
        //用于表示注册是否
        public static bool bRegister = false;
        //用于表示试用是否
        public static bool bTry = false;
        public Register()
        {
            InitializeComponent();
        }

        private void Register_Load(object sender, EventArgs e)
        {
            AppSettings appsetting = new AppSettings();
            RegInfo regInfo = new RegInfo();
            // The default value means no code was ever saved; any other stored value sets the flag
            // only if it matches, otherwise the flag keeps its previous static value.
            if (appsetting.RegInfo == "Not Register")
            {
                bRegister = false;
            }
            else
            {
                if (appsetting.RegInfo == regInfo.GetRegID())
                {
                    bRegister = true;
                }
            }
            //显示产品ID
            boxProductID.Text = regInfo.GetProductID();
        }

        //验证注册信息
        public bool VerifyRegInfo()
        {
            return bRegister;
        }

        //注册
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Both buttons close the dialog with OK, so the outcome is carried by bRegister, not
            // by the dialog result.
            RegInfo reginfo = new RegInfo(boxRegisterID.Text.Trim());
            int iResult = reginfo.ParseRegInfo();
            switch (iResult)
            {
                case -1:
                    MessageBox.Show("\r\n注册码不能为空！\r\n", "提示");
                    bRegister = false;
                    break;
                case -2:
                    MessageBox.Show("\r\n注册码不对，请重新输入！\r\n", "提示");
                    bRegister = false;
                    break;
                case 0:
                    bRegister = true;
                    break;
            }
        }

        //试用
        private void btnTry_Click(object sender, EventArgs e)
        {
            // Trial use also sets bRegister, so VerifyRegInfo returns true; only bTry tells trial
            // from registered.
            bRegister = true;
            bTry = true;
        }
    }

    //软件注册信息
    public class AppSettings : ApplicationSettingsBase
    {
        // 配置软件的注册信息
        //默认值为Not Register
        [UserScopedSetting()]
        [DefaultSettingValue("Not Register")]
        public string RegInfo
        {
            // Returns "Not Register" until a different value is saved; the setting is user-scoped,
            // so each user stores a separate code.
            get { return ((string)(this["RegInfo"])); }
            set { this["RegInfo"] = value; }
        }
    }
}
