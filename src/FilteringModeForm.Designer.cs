namespace dBidding
{
	partial class FilteringModeForm
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilteringModeForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabContentFilteringPage = new System.Windows.Forms.TabPage();
			this.textFilteringBox = new System.Windows.Forms.TextBox();
			this.tabDateTimeFilteringPage = new System.Windows.Forms.TabPage();
			this.radioDayButton = new System.Windows.Forms.RadioButton();
			this.radioMonthButton = new System.Windows.Forms.RadioButton();
			this.radioYearButton = new System.Windows.Forms.RadioButton();
			this.radioAllButton = new System.Windows.Forms.RadioButton();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabContentFilteringPage.SuspendLayout();
			this.tabDateTimeFilteringPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabContentFilteringPage);
			this.tabControl1.Controls.Add(this.tabDateTimeFilteringPage);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(294, 212);
			this.tabControl1.TabIndex = 0;
			// 
			// tabContentFilteringPage
			// 
			this.tabContentFilteringPage.Controls.Add(this.textFilteringBox);
			this.tabContentFilteringPage.Location = new System.Drawing.Point(4, 21);
			this.tabContentFilteringPage.Name = "tabContentFilteringPage";
			this.tabContentFilteringPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabContentFilteringPage.Size = new System.Drawing.Size(286, 187);
			this.tabContentFilteringPage.TabIndex = 0;
			this.tabContentFilteringPage.Text = "按内容过滤";
			this.tabContentFilteringPage.UseVisualStyleBackColor = true;
			// 
			// textFilteringBox
			// 
			this.textFilteringBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textFilteringBox.Location = new System.Drawing.Point(33, 69);
			this.textFilteringBox.Name = "textFilteringBox";
			this.textFilteringBox.Size = new System.Drawing.Size(217, 29);
			this.textFilteringBox.TabIndex = 0;
			// 
			// tabDateTimeFilteringPage
			// 
			this.tabDateTimeFilteringPage.Controls.Add(this.radioDayButton);
			this.tabDateTimeFilteringPage.Controls.Add(this.radioMonthButton);
			this.tabDateTimeFilteringPage.Controls.Add(this.radioYearButton);
			this.tabDateTimeFilteringPage.Controls.Add(this.radioAllButton);
			this.tabDateTimeFilteringPage.Location = new System.Drawing.Point(4, 21);
			this.tabDateTimeFilteringPage.Name = "tabDateTimeFilteringPage";
			this.tabDateTimeFilteringPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabDateTimeFilteringPage.Size = new System.Drawing.Size(286, 187);
			this.tabDateTimeFilteringPage.TabIndex = 1;
			this.tabDateTimeFilteringPage.Text = "按日期过滤";
			this.tabDateTimeFilteringPage.UseVisualStyleBackColor = true;
			// 
			// radioDayButton
			// 
			this.radioDayButton.AutoSize = true;
			this.radioDayButton.Location = new System.Drawing.Point(74, 137);
			this.radioDayButton.Name = "radioDayButton";
			this.radioDayButton.Size = new System.Drawing.Size(47, 16);
			this.radioDayButton.TabIndex = 7;
			this.radioDayButton.Text = "今日";
			this.radioDayButton.UseVisualStyleBackColor = true;
			this.radioDayButton.CheckedChanged += new System.EventHandler(this.radioDayButton_CheckedChanged);
			// 
			// radioMonthButton
			// 
			this.radioMonthButton.AutoSize = true;
			this.radioMonthButton.Location = new System.Drawing.Point(74, 103);
			this.radioMonthButton.Name = "radioMonthButton";
			this.radioMonthButton.Size = new System.Drawing.Size(59, 16);
			this.radioMonthButton.TabIndex = 6;
			this.radioMonthButton.Text = "当月内";
			this.radioMonthButton.UseVisualStyleBackColor = true;
			this.radioMonthButton.CheckedChanged += new System.EventHandler(this.radioMonthButton_CheckedChanged);
			// 
			// radioYearButton
			// 
			this.radioYearButton.AutoSize = true;
			this.radioYearButton.Location = new System.Drawing.Point(74, 69);
			this.radioYearButton.Name = "radioYearButton";
			this.radioYearButton.Size = new System.Drawing.Size(59, 16);
			this.radioYearButton.TabIndex = 5;
			this.radioYearButton.Text = "一年内";
			this.radioYearButton.UseVisualStyleBackColor = true;
			this.radioYearButton.CheckedChanged += new System.EventHandler(this.radioYearButton_CheckedChanged);
			// 
			// radioAllButton
			// 
			this.radioAllButton.AutoSize = true;
			this.radioAllButton.Checked = true;
			this.radioAllButton.Location = new System.Drawing.Point(74, 35);
			this.radioAllButton.Name = "radioAllButton";
			this.radioAllButton.Size = new System.Drawing.Size(71, 16);
			this.radioAllButton.TabIndex = 4;
			this.radioAllButton.TabStop = true;
			this.radioAllButton.Text = "全部日期";
			this.radioAllButton.UseVisualStyleBackColor = true;
			this.radioAllButton.CheckedChanged += new System.EventHandler(this.radioAllButton_CheckedChanged);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(84, 230);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(66, 35);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(12, 230);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(66, 35);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FilteringModeForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(318, 277);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FilteringModeForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "信息过滤";
			this.Load += new System.EventHandler(this.FilteringModeForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabContentFilteringPage.ResumeLayout(false);
			this.tabContentFilteringPage.PerformLayout();
			this.tabDateTimeFilteringPage.ResumeLayout(false);
			this.tabDateTimeFilteringPage.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabContentFilteringPage;
		private System.Windows.Forms.TabPage tabDateTimeFilteringPage;
		private System.Windows.Forms.RadioButton radioDayButton;
		private System.Windows.Forms.RadioButton radioMonthButton;
		private System.Windows.Forms.RadioButton radioYearButton;
		private System.Windows.Forms.RadioButton radioAllButton;
		private System.Windows.Forms.TextBox textFilteringBox;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
	}
}
