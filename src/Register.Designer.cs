namespace dBidding {
    partial class Register {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.btnTry = new System.Windows.Forms.Button();
            this.btnRegister = new System.Windows.Forms.Button();
            this.boxRegisterID = new System.Windows.Forms.TextBox();
            this.boxProductID = new System.Windows.Forms.TextBox();
            this.labelRegisterID = new System.Windows.Forms.Label();
            this.labelProductID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnTry
            // 
            this.btnTry.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTry.Location = new System.Drawing.Point(269, 185);
            this.btnTry.Name = "btnTry";
            this.btnTry.Size = new System.Drawing.Size(69, 33);
            this.btnTry.TabIndex = 15;
            this.btnTry.Text = "试用";
            this.btnTry.UseVisualStyleBackColor = true;
            this.btnTry.Click += new System.EventHandler(this.btnTry_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRegister.Location = new System.Drawing.Point(175, 185);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(69, 33);
            this.btnRegister.TabIndex = 16;
            this.btnRegister.Text = "注册";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // boxRegisterID
            // 
            this.boxRegisterID.Location = new System.Drawing.Point(125, 120);
            this.boxRegisterID.Name = "boxRegisterID";
            this.boxRegisterID.Size = new System.Drawing.Size(334, 21);
            this.boxRegisterID.TabIndex = 13;
            // 
            // boxProductID
            // 
            this.boxProductID.Location = new System.Drawing.Point(125, 83);
            this.boxProductID.Name = "boxProductID";
            this.boxProductID.Size = new System.Drawing.Size(334, 21);
            this.boxProductID.TabIndex = 14;
            // 
            // labelRegisterID
            // 
            this.labelRegisterID.AutoSize = true;
            this.labelRegisterID.BackColor = System.Drawing.Color.Transparent;
            this.labelRegisterID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegisterID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRegisterID.Location = new System.Drawing.Point(66, 125);
            this.labelRegisterID.Name = "labelRegisterID";
            this.labelRegisterID.Size = new System.Drawing.Size(53, 12);
            this.labelRegisterID.TabIndex = 11;
            this.labelRegisterID.Text = "注册码：";
            // 
            // labelProductID
            // 
            this.labelProductID.AutoSize = true;
            this.labelProductID.BackColor = System.Drawing.Color.Transparent;
            this.labelProductID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelProductID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelProductID.Location = new System.Drawing.Point(54, 88);
            this.labelProductID.Name = "labelProductID";
            this.labelProductID.Size = new System.Drawing.Size(65, 12);
            this.labelProductID.TabIndex = 12;
            this.labelProductID.Text = "产品编号：";
            // 
            // Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 300);
            this.Controls.Add(this.btnTry);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.boxRegisterID);
            this.Controls.Add(this.boxProductID);
            this.Controls.Add(this.labelRegisterID);
            this.Controls.Add(this.labelProductID);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.Register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnTry;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.TextBox boxRegisterID;
        private System.Windows.Forms.TextBox boxProductID;
        private System.Windows.Forms.Label labelRegisterID;
        private System.Windows.Forms.Label labelProductID;

    }
}
