namespace dBidding
{
    partial class BiddingFormer
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BiddingFormer));
            this.dBiddingListView = new System.Windows.Forms.ListView();
            this.HoverPreview = new System.Windows.Forms.ColumnHeader();
            this.BiddingInfo = new System.Windows.Forms.ColumnHeader();
            this.DateAndTime = new System.Windows.Forms.ColumnHeader();
            this.MoreDetails = new System.Windows.Forms.ColumnHeader();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.linkAboutus = new System.Windows.Forms.LinkLabel();
            this.textKeywordBox = new System.Windows.Forms.TextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.radioExactButton = new System.Windows.Forms.RadioButton();
            this.radioFuzzyButton = new System.Windows.Forms.RadioButton();
            this.buttonFilteringOption = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.buttonMoreInformation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dBiddingListView
            // 
            this.dBiddingListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HoverPreview,
            this.BiddingInfo,
            this.DateAndTime,
            this.MoreDetails});
            this.dBiddingListView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dBiddingListView.ForeColor = System.Drawing.Color.Black;
            this.dBiddingListView.FullRowSelect = true;
            this.dBiddingListView.HideSelection = false;
            this.dBiddingListView.Location = new System.Drawing.Point(3, 35);
            this.dBiddingListView.MultiSelect = false;
            this.dBiddingListView.Name = "dBiddingListView";
            this.dBiddingListView.Size = new System.Drawing.Size(1012, 684);
            this.dBiddingListView.TabIndex = 3;
            this.dBiddingListView.UseCompatibleStateImageBehavior = false;
            this.dBiddingListView.View = System.Windows.Forms.View.Details;
            this.dBiddingListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BiddingListView_MouseDoubleClick);
            this.dBiddingListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BiddingListView_MouseClick);
            this.dBiddingListView.SelectedIndexChanged += new System.EventHandler(this.BiddingListView_SelectedIndexChanged);
            this.dBiddingListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.BiddingListView_ColumnClick);
            this.dBiddingListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BiddingListView_MouseMove);
            // 
            // HoverPreview
            // 
            this.HoverPreview.Text = "*";
            this.HoverPreview.Width = 28;
            // 
            // BiddingInfo
            // 
            this.BiddingInfo.Text = "招标信息";
            this.BiddingInfo.Width = 692;
            // 
            // DateAndTime
            // 
            this.DateAndTime.Text = "日期时间";
            this.DateAndTime.Width = 160;
            // 
            // MoreDetails
            // 
            this.MoreDetails.Text = "更多内容";
            this.MoreDetails.Width = 110;
            // 
            // updateTimer
            // 
            this.updateTimer.Interval = 1000;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // linkAboutus
            // 
            this.linkAboutus.AutoSize = true;
            this.linkAboutus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkAboutus.Location = new System.Drawing.Point(1, 726);
            this.linkAboutus.Name = "linkAboutus";
            this.linkAboutus.Size = new System.Drawing.Size(527, 12);
            this.linkAboutus.TabIndex = 4;
            this.linkAboutus.TabStop = true;
            this.linkAboutus.Text = "dBidding.exe V2.0.1 build on 20150224「版权所有 (C) 2015 Example Studio - 示例工作室」";
            this.linkAboutus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkAboutus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAboutus_LinkClicked);
            // 
            // textKeywordBox
            // 
            this.textKeywordBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textKeywordBox.Location = new System.Drawing.Point(3, 3);
            this.textKeywordBox.Margin = new System.Windows.Forms.Padding(8);
            this.textKeywordBox.Name = "textKeywordBox";
            this.textKeywordBox.Size = new System.Drawing.Size(499, 29);
            this.textKeywordBox.TabIndex = 0;
            // 
            // buttonStop
            // 
            this.buttonStop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStop.ForeColor = System.Drawing.Color.Red;
            this.buttonStop.Location = new System.Drawing.Point(666, 2);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(113, 31);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStart.ForeColor = System.Drawing.Color.DarkGreen;
            this.buttonStart.Location = new System.Drawing.Point(505, 2);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(159, 31);
            this.buttonStart.TabIndex = 1;
            this.buttonStart.Text = "开始提取招标信息";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // radioExactButton
            // 
            this.radioExactButton.AutoSize = true;
            this.radioExactButton.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioExactButton.Location = new System.Drawing.Point(791, 7);
            this.radioExactButton.Name = "radioExactButton";
            this.radioExactButton.Size = new System.Drawing.Size(90, 20);
            this.radioExactButton.TabIndex = 5;
            this.radioExactButton.Text = "精确匹配";
            this.radioExactButton.UseVisualStyleBackColor = true;
            this.radioExactButton.CheckedChanged += new System.EventHandler(this.radioMatchingModeButton_CheckedChanged);
            // 
            // radioFuzzyButton
            // 
            this.radioFuzzyButton.AutoSize = true;
            this.radioFuzzyButton.Checked = true;
            this.radioFuzzyButton.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioFuzzyButton.Location = new System.Drawing.Point(901, 7);
            this.radioFuzzyButton.Name = "radioFuzzyButton";
            this.radioFuzzyButton.Size = new System.Drawing.Size(90, 20);
            this.radioFuzzyButton.TabIndex = 6;
            this.radioFuzzyButton.TabStop = true;
            this.radioFuzzyButton.Text = "模糊匹配";
            this.radioFuzzyButton.UseVisualStyleBackColor = true;
            // 
            // buttonFilteringOption
            // 
            this.buttonFilteringOption.Location = new System.Drawing.Point(971, 721);
            this.buttonFilteringOption.Name = "buttonFilteringOption";
            this.buttonFilteringOption.Size = new System.Drawing.Size(45, 22);
            this.buttonFilteringOption.TabIndex = 7;
            this.buttonFilteringOption.Text = "过滤";
            this.buttonFilteringOption.UseVisualStyleBackColor = true;
            this.buttonFilteringOption.Click += new System.EventHandler(this.buttonFilteringOption_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Cloud.ico");
            // 
            // buttonMoreInformation
            // 
            this.buttonMoreInformation.ForeColor = System.Drawing.Color.DarkGreen;
            this.buttonMoreInformation.Location = new System.Drawing.Point(861, 721);
            this.buttonMoreInformation.Name = "buttonMoreInformation";
            this.buttonMoreInformation.Size = new System.Drawing.Size(109, 22);
            this.buttonMoreInformation.TabIndex = 8;
            this.buttonMoreInformation.Text = "加载更多的信息";
            this.buttonMoreInformation.UseVisualStyleBackColor = true;
            this.buttonMoreInformation.Click += new System.EventHandler(this.buttonMoreInformation_Click);
            // 
            // BiddingFormer
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 745);
            this.Controls.Add(this.buttonMoreInformation);
            this.Controls.Add(this.buttonFilteringOption);
            this.Controls.Add(this.radioFuzzyButton);
            this.Controls.Add(this.radioExactButton);
            this.Controls.Add(this.linkAboutus);
            this.Controls.Add(this.textKeywordBox);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.dBiddingListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BiddingFormer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "龙脉商务通之采购与招标信息系统云平台 - 欢迎使用";
            this.Load += new System.EventHandler(this.BiddingFormer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BiddingFormer_FormClosing);
            this.Resize += new System.EventHandler(this.BiddingFormer_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListView dBiddingListView;
        private System.Windows.Forms.ColumnHeader BiddingInfo;
        private System.Windows.Forms.ColumnHeader DateAndTime;
        private System.Windows.Forms.ColumnHeader MoreDetails;
        private System.Windows.Forms.Timer updateTimer;
        private System.Windows.Forms.LinkLabel linkAboutus;

        private System.Windows.Forms.TextBox textKeywordBox;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.RadioButton radioExactButton;
        private System.Windows.Forms.RadioButton radioFuzzyButton;
        private System.Windows.Forms.Button buttonFilteringOption;
        private System.Windows.Forms.ColumnHeader HoverPreview;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button buttonMoreInformation;


    }
}
