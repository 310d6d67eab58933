namespace dBidding
{
    partial class HoverPreviewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoverPreviewForm));
            this.webBiddingHoverBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBiddingHoverBrowser
            // 
            this.webBiddingHoverBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBiddingHoverBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBiddingHoverBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBiddingHoverBrowser.Name = "webBiddingHoverBrowser";
            this.webBiddingHoverBrowser.Size = new System.Drawing.Size(794, 576);
            this.webBiddingHoverBrowser.TabIndex = 0;
            // 
            // HoverPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 576);
            this.Controls.Add(this.webBiddingHoverBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HoverPreviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预览";
            this.Load += new System.EventHandler(this.HoverPreviewForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBiddingHoverBrowser;
    }
}
