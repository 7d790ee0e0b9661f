namespace MPic
{
    partial class Account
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
            this.qiNiuForm = new MPic.QiNiuForm();
            this.SuspendLayout();
            // 
            // qiNiuForm
            // 
            this.qiNiuForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qiNiuForm.Location = new System.Drawing.Point(0, 0);
            this.qiNiuForm.Name = "qiNiuForm";
            this.qiNiuForm.Size = new System.Drawing.Size(440, 200);
            this.qiNiuForm.TabIndex = 0;
            // 
            // Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Controls.Add(this.qiNiuForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Account";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置账号";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private MPic.QiNiuForm qiNiuForm;
    }
}
