namespace dBidding
{
    partial class BiddingBrowser
    {
        private System.Windows.Forms.WebBrowser webBiddingBrowser;
        private System.Windows.Forms.Timer updateTimer;
        private System.Windows.Forms.PictureBox pictureLoadingBox;
        private System.Windows.Forms.Panel BrowserContainerPanel;

        private System.ComponentModel.IContainer components = null;

        public string txtString
        {
            get { return this.txt; }
            set { this.txt = value; }
        }

        public string keyword
        {
            get { return this.key; }
            set { this.key = value; }
        }

        public string urlString
        {
            get { return url; }
            set { url = value; }
        }

        private string url = "";

        private string txt = "";

        private string key = "";
        private static System.Threading.Thread dTrackingThreadBaidu = null;
        private static System.Threading.Thread dTrackingThreadSogou = null;
        private static System.Threading.Thread dTrackingThreadBing = null;
        private static System.Threading.Thread dTrackingThreadSo = null;
        private string dotdotdot = "";


        private string urlNoRepeatString = "";

        public bool bLoadingWebBrowser = false;
        private string urlLoadingString = "";
        

        private static int iPos = 5;

        private bool bTrackingBaidu = false;
        private bool bTrackingSogou = false;
        private bool bTrackingSo = false;
        private bool bTrackingBing = false;

        public BiddingBrowser()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BiddingBrowser));
            this.webBiddingBrowser = new System.Windows.Forms.WebBrowser();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.pictureLoadingBox = new System.Windows.Forms.PictureBox();
            this.BrowserContainerPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoadingBox)).BeginInit();
            this.BrowserContainerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBiddingBrowser
            // 
            this.webBiddingBrowser.Location = new System.Drawing.Point(3, 3);
            this.webBiddingBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBiddingBrowser.Name = "webBiddingBrowser";
            this.webBiddingBrowser.ScrollBarsEnabled = false;
            this.webBiddingBrowser.Size = new System.Drawing.Size(621, 185);
            this.webBiddingBrowser.TabIndex = 42;
            this.webBiddingBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBiddingBrowser_DocumentCompleted);
            // 
            // updateTimer
            // 
            this.updateTimer.Enabled = true;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // pictureLoadingBox
            // 
            this.pictureLoadingBox.BackColor = System.Drawing.Color.White;
            this.pictureLoadingBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureLoadingBox.Enabled = false;
            this.pictureLoadingBox.ErrorImage = global::dBidding.Properties.Resources.loading;
            this.pictureLoadingBox.Image = global::dBidding.Properties.Resources.loading;
            this.pictureLoadingBox.InitialImage = global::dBidding.Properties.Resources.loading;
            this.pictureLoadingBox.Location = new System.Drawing.Point(0, 0);
            this.pictureLoadingBox.Name = "pictureLoadingBox";
            this.pictureLoadingBox.Size = new System.Drawing.Size(1114, 754);
            this.pictureLoadingBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureLoadingBox.TabIndex = 43;
            this.pictureLoadingBox.TabStop = false;
            // 
            // BrowserContainerPanel
            // 
            this.BrowserContainerPanel.AutoScroll = true;
            this.BrowserContainerPanel.Controls.Add(this.webBiddingBrowser);
            this.BrowserContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowserContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.BrowserContainerPanel.Name = "BrowserContainerPanel";
            this.BrowserContainerPanel.Size = new System.Drawing.Size(1114, 754);
            this.BrowserContainerPanel.TabIndex = 44;
            // 
            // BiddingBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1114, 754);
            this.Controls.Add(this.pictureLoadingBox);
            this.Controls.Add(this.BrowserContainerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BiddingBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看采购与招标详细信息";
            this.Load += new System.EventHandler(this.BiddingBrowser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BiddingBrowser_FormClosing);
            this.Resize += new System.EventHandler(this.BiddingBrowser_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLoadingBox)).EndInit();
            this.BrowserContainerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
