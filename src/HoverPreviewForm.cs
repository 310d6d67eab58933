/*
 * Shows a web page in a fixed dialog. The caller sets StringURL and StringTXT before the form is
 * shown. The Load handler then builds the window title from StringTXT and sends the embedded
 * browser to that URL.
 */
using System;
using System.Windows.Forms;

namespace dBidding
{
    public partial class HoverPreviewForm : Form
    {
        string strURL = "";
        string strTXT = "";

        public HoverPreviewForm()
        {
            InitializeComponent();
            webBiddingHoverBrowser.IsWebBrowserContextMenuEnabled = true;
            webBiddingHoverBrowser.AllowWebBrowserDrop = false;
            webBiddingHoverBrowser.ScriptErrorsSuppressed = true;
        }

        public String StringURL
        {
            get
            {
                return strURL;
            }
            set
            {
                strURL = value;
            }
        }

        public String StringTXT
        {
            get
            {
                return strTXT;
            }
            set
            {
                strTXT = value;
            }
        }

        void HoverPreviewForm_Load(object sender, EventArgs e)
        {
            this.Text = StringTXT + " - 预览";
            // Navigation happens only here, when the form first loads, so changing StringURL after
            // the form is shown does not reload the page.
            webBiddingHoverBrowser.Navigate(strURL);
        }
    }
}
