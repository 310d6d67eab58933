namespace dBidding
{
    partial class TrackingWebForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackingWebForm));
            this.TrackingContainerPanel = new System.Windows.Forms.Panel();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TrackingContainerPanel
            // 
            this.TrackingContainerPanel.AutoScroll = true;
            this.TrackingContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrackingContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.TrackingContainerPanel.Name = "TrackingContainerPanel";
            this.TrackingContainerPanel.Size = new System.Drawing.Size(1103, 632);
            this.TrackingContainerPanel.TabIndex = 45;
            // 
            // updateTimer
            // 
            this.updateTimer.Enabled = true;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // TrackingWebForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 632);
            this.Controls.Add(this.TrackingContainerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TrackingWebForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "招标实时跟踪器";
            this.Load += new System.EventHandler(this.TrackingWebForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrackingWebForm_FormClosing);
            this.Resize += new System.EventHandler(this.TrackingWebForm_Resize);
            this.ResumeLayout(false);

        }
    }
}
