namespace MPic
{
    partial class QiNiuForm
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
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtCatalog = new CCWin.SkinControl.SkinTextBox();
            this.txtDomainUrl = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.txtSecretKey = new CCWin.SkinControl.SkinTextBox();
            this.txtAccessKey = new CCWin.SkinControl.SkinTextBox();
            this.txtBucketName = new CCWin.SkinControl.SkinTextBox();
            this.checkImgLim = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.skinPanel2.Controls.Add(this.checkImgLim);
            this.skinPanel2.Controls.Add(this.btnSave);
            this.skinPanel2.Controls.Add(this.txtCatalog);
            this.skinPanel2.Controls.Add(this.txtDomainUrl);
            this.skinPanel2.Controls.Add(this.skinLabel6);
            this.skinPanel2.Controls.Add(this.skinLabel5);
            this.skinPanel2.Controls.Add(this.skinLabel7);
            this.skinPanel2.Controls.Add(this.skinLabel8);
            this.skinPanel2.Controls.Add(this.skinLabel9);
            this.skinPanel2.Controls.Add(this.skinLabel10);
            this.skinPanel2.Controls.Add(this.txtSecretKey);
            this.skinPanel2.Controls.Add(this.txtAccessKey);
            this.skinPanel2.Controls.Add(this.txtBucketName);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 0);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(440, 200);
            this.skinPanel2.TabIndex = 1037;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.DimGray;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(182, 161);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 1035;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCatalog
            // 
            this.txtCatalog.BackColor = System.Drawing.Color.Transparent;
            this.txtCatalog.DownBack = null;
            this.txtCatalog.Icon = null;
            this.txtCatalog.IconIsButton = false;
            this.txtCatalog.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtCatalog.IsPasswordChat = '\0';
            this.txtCatalog.IsSystemPasswordChar = false;
            this.txtCatalog.Lines = new string[] {
        "blog"};
            this.txtCatalog.Location = new System.Drawing.Point(357, 121);
            this.txtCatalog.Margin = new System.Windows.Forms.Padding(0);
            this.txtCatalog.MaxLength = 32767;
            this.txtCatalog.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtCatalog.MouseBack = null;
            this.txtCatalog.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtCatalog.Multiline = false;
            this.txtCatalog.Name = "txtCatalog";
            this.txtCatalog.NormlBack = null;
            this.txtCatalog.Padding = new System.Windows.Forms.Padding(5);
            this.txtCatalog.ReadOnly = false;
            this.txtCatalog.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCatalog.Size = new System.Drawing.Size(60, 28);
            // 
            // 
            // 
            this.txtCatalog.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCatalog.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCatalog.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtCatalog.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtCatalog.SkinTxt.Name = "BaseText";
            this.txtCatalog.SkinTxt.Size = new System.Drawing.Size(50, 18);
            this.txtCatalog.SkinTxt.TabIndex = 0;
            this.txtCatalog.SkinTxt.Text = "blog";
            this.txtCatalog.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtCatalog.SkinTxt.WaterText = "目录";
            this.txtCatalog.TabIndex = 1033;
            this.txtCatalog.Text = "blog";
            this.txtCatalog.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCatalog.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtCatalog.WaterText = "目录";
            this.txtCatalog.WordWrap = true;
            // 
            // txtDomainUrl
            // 
            this.txtDomainUrl.BackColor = System.Drawing.Color.Transparent;
            this.txtDomainUrl.DownBack = null;
            this.txtDomainUrl.Icon = null;
            this.txtDomainUrl.IconIsButton = false;
            this.txtDomainUrl.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDomainUrl.IsPasswordChat = '\0';
            this.txtDomainUrl.IsSystemPasswordChar = false;
            this.txtDomainUrl.Lines = new string[0];
            this.txtDomainUrl.Location = new System.Drawing.Point(85, 121);
            this.txtDomainUrl.Margin = new System.Windows.Forms.Padding(0);
            this.txtDomainUrl.MaxLength = 32767;
            this.txtDomainUrl.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtDomainUrl.MouseBack = null;
            this.txtDomainUrl.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDomainUrl.Multiline = false;
            this.txtDomainUrl.Name = "txtDomainUrl";
            this.txtDomainUrl.NormlBack = null;
            this.txtDomainUrl.Padding = new System.Windows.Forms.Padding(5);
            this.txtDomainUrl.ReadOnly = false;
            this.txtDomainUrl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDomainUrl.Size = new System.Drawing.Size(265, 28);
            // 
            // 
            // 
            this.txtDomainUrl.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDomainUrl.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDomainUrl.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtDomainUrl.SkinTxt.Name = "BaseText";
            this.txtDomainUrl.SkinTxt.Size = new System.Drawing.Size(206, 14);
            this.txtDomainUrl.SkinTxt.TabIndex = 0;
            this.txtDomainUrl.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtDomainUrl.SkinTxt.WaterText = "空间绑定域名";
            this.txtDomainUrl.TabIndex = 1034;
            this.txtDomainUrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDomainUrl.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtDomainUrl.WaterText = "空间绑定域名";
            this.txtDomainUrl.WordWrap = true;
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel6.Location = new System.Drawing.Point(418, 127);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(13, 17);
            this.skinLabel6.TabIndex = 1025;
            this.skinLabel6.Text = "/";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel5.Location = new System.Drawing.Point(348, 127);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(13, 17);
            this.skinLabel5.TabIndex = 1026;
            this.skinLabel5.Text = "/";
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel7.Location = new System.Drawing.Point(38, 126);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(44, 17);
            this.skinLabel7.TabIndex = 1027;
            this.skinLabel7.Text = "域名：";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel8.Location = new System.Drawing.Point(5, 92);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(77, 17);
            this.skinLabel8.TabIndex = 1028;
            this.skinLabel8.Text = "SecretKey：";
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel9.Location = new System.Drawing.Point(2, 52);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(80, 17);
            this.skinLabel9.TabIndex = 1029;
            this.skinLabel9.Text = "AccessKey：";
            // 
            // skinLabel10
            // 
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinLabel10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.skinLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel10.Location = new System.Drawing.Point(14, 12);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(68, 17);
            this.skinLabel10.TabIndex = 1030;
            this.skinLabel10.Text = "存储空间：";
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.BackColor = System.Drawing.Color.Transparent;
            this.txtSecretKey.DownBack = null;
            this.txtSecretKey.Icon = null;
            this.txtSecretKey.IconIsButton = false;
            this.txtSecretKey.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtSecretKey.IsPasswordChat = '\0';
            this.txtSecretKey.IsSystemPasswordChar = false;
            this.txtSecretKey.Lines = new string[0];
            this.txtSecretKey.Location = new System.Drawing.Point(85, 83);
            this.txtSecretKey.Margin = new System.Windows.Forms.Padding(0);
            this.txtSecretKey.MaxLength = 32767;
            this.txtSecretKey.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtSecretKey.MouseBack = null;
            this.txtSecretKey.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtSecretKey.Multiline = false;
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.NormlBack = null;
            this.txtSecretKey.Padding = new System.Windows.Forms.Padding(5);
            this.txtSecretKey.ReadOnly = false;
            this.txtSecretKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSecretKey.Size = new System.Drawing.Size(333, 28);
            // 
            // 
            // 
            this.txtSecretKey.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSecretKey.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSecretKey.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtSecretKey.SkinTxt.Name = "BaseText";
            this.txtSecretKey.SkinTxt.Size = new System.Drawing.Size(323, 14);
            this.txtSecretKey.SkinTxt.TabIndex = 0;
            this.txtSecretKey.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtSecretKey.SkinTxt.WaterText = "SecretKey";
            this.txtSecretKey.TabIndex = 1032;
            this.txtSecretKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSecretKey.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtSecretKey.WaterText = "SecretKey";
            this.txtSecretKey.WordWrap = true;
            // 
            // txtAccessKey
            // 
            this.txtAccessKey.BackColor = System.Drawing.Color.Transparent;
            this.txtAccessKey.DownBack = null;
            this.txtAccessKey.Icon = null;
            this.txtAccessKey.IconIsButton = false;
            this.txtAccessKey.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtAccessKey.IsPasswordChat = '\0';
            this.txtAccessKey.IsSystemPasswordChar = false;
            this.txtAccessKey.Lines = new string[0];
            this.txtAccessKey.Location = new System.Drawing.Point(85, 45);
            this.txtAccessKey.Margin = new System.Windows.Forms.Padding(0);
            this.txtAccessKey.MaxLength = 32767;
            this.txtAccessKey.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtAccessKey.MouseBack = null;
            this.txtAccessKey.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtAccessKey.Multiline = false;
            this.txtAccessKey.Name = "txtAccessKey";
            this.txtAccessKey.NormlBack = null;
            this.txtAccessKey.Padding = new System.Windows.Forms.Padding(5);
            this.txtAccessKey.ReadOnly = false;
            this.txtAccessKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccessKey.Size = new System.Drawing.Size(333, 28);
            // 
            // 
            // 
            this.txtAccessKey.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccessKey.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccessKey.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtAccessKey.SkinTxt.Name = "BaseText";
            this.txtAccessKey.SkinTxt.Size = new System.Drawing.Size(323, 14);
            this.txtAccessKey.SkinTxt.TabIndex = 0;
            this.txtAccessKey.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtAccessKey.SkinTxt.WaterText = "AccessKey";
            this.txtAccessKey.TabIndex = 1031;
            this.txtAccessKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAccessKey.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtAccessKey.WaterText = "AccessKey";
            this.txtAccessKey.WordWrap = true;
            // 
            // txtBucketName
            // 
            this.txtBucketName.BackColor = System.Drawing.Color.Transparent;
            this.txtBucketName.DownBack = null;
            this.txtBucketName.Icon = null;
            this.txtBucketName.IconIsButton = false;
            this.txtBucketName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtBucketName.IsPasswordChat = '\0';
            this.txtBucketName.IsSystemPasswordChar = false;
            this.txtBucketName.Lines = new string[0];
            this.txtBucketName.Location = new System.Drawing.Point(85, 7);
            this.txtBucketName.Margin = new System.Windows.Forms.Padding(0);
            this.txtBucketName.MaxLength = 32767;
            this.txtBucketName.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtBucketName.MouseBack = null;
            this.txtBucketName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtBucketName.Multiline = false;
            this.txtBucketName.Name = "txtBucketName";
            this.txtBucketName.NormlBack = null;
            this.txtBucketName.Padding = new System.Windows.Forms.Padding(5);
            this.txtBucketName.ReadOnly = false;
            this.txtBucketName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBucketName.Size = new System.Drawing.Size(333, 28);
            // 
            // 
            // 
            this.txtBucketName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBucketName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBucketName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtBucketName.SkinTxt.Name = "BaseText";
            this.txtBucketName.SkinTxt.Size = new System.Drawing.Size(323, 14);
            this.txtBucketName.SkinTxt.TabIndex = 0;
            this.txtBucketName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtBucketName.SkinTxt.WaterText = "七牛空间名";
            this.txtBucketName.TabIndex = 1024;
            this.txtBucketName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBucketName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtBucketName.WaterText = "七牛空间名";
            this.txtBucketName.WordWrap = true;
            // 
            // checkImgLim
            // 
            this.checkImgLim.AutoSize = true;
            this.checkImgLim.BackColor = System.Drawing.Color.Transparent;
            this.checkImgLim.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.checkImgLim.DownBack = null;
            this.checkImgLim.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkImgLim.ForeColor = System.Drawing.SystemColors.Info;
            this.checkImgLim.LightEffect = false;
            this.checkImgLim.Location = new System.Drawing.Point(84, 166);
            this.checkImgLim.MouseBack = null;
            this.checkImgLim.Name = "checkImgLim";
            this.checkImgLim.NormlBack = null;
            this.checkImgLim.SelectedDownBack = null;
            this.checkImgLim.SelectedMouseBack = null;
            this.checkImgLim.SelectedNormlBack = null;
            this.checkImgLim.Size = new System.Drawing.Size(75, 21);
            this.checkImgLim.TabIndex = 1036;
            this.checkImgLim.Text = "图片瘦身";
            this.checkImgLim.UseVisualStyleBackColor = false;
            // 
            // QiNiuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.Controls.Add(this.skinPanel2);
            this.Name = "QiNiuForm";
            this.Size = new System.Drawing.Size(440, 200);
            this.Load += new System.EventHandler(this.QiNiuForm_Load);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinPanel skinPanel2;
        private System.Windows.Forms.Button btnSave;
        private CCWin.SkinControl.SkinTextBox txtCatalog;
        private CCWin.SkinControl.SkinTextBox txtDomainUrl;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private CCWin.SkinControl.SkinTextBox txtSecretKey;
        private CCWin.SkinControl.SkinTextBox txtAccessKey;
        private CCWin.SkinControl.SkinTextBox txtBucketName;
        private CCWin.SkinControl.SkinCheckBox checkImgLim;
    }
}
