namespace MPic
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenubtnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenubtnHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuMPic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuGoQiniu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuScreenAutoUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuCopyImageUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuMarkdown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenubtnMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenubtnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblUrl = new System.Windows.Forms.Label();
            this.btnMarkDown = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmenuBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuRewardBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblTipInfo = new System.Windows.Forms.Label();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.skinUrlToolTip = new CCWin.SkinToolTip(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Text = "MPic图床神器";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenubtnSetting,
            this.tsMenubtnHistory,
            this.tsMenuMPic,
            this.tsMenuGoQiniu,
            this.tsMenuScreenAutoUpload,
            this.tsMenuCopyImageUpload,
            this.tsMenuMarkdown,
            this.tsMenubtnMain,
            this.tsMenubtnExit});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(197, 202);
            this.contextMenuStrip.Text = "退出";
            // 
            // tsMenubtnSetting
            // 
            this.tsMenubtnSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsMenubtnSetting.Image")));
            this.tsMenubtnSetting.Name = "tsMenubtnSetting";
            this.tsMenubtnSetting.Size = new System.Drawing.Size(196, 22);
            this.tsMenubtnSetting.Text = "设置账号";
            this.tsMenubtnSetting.Click += new System.EventHandler(this.tsMenubtnSetting_Click);
            // 
            // tsMenubtnHistory
            // 
            this.tsMenubtnHistory.BackColor = System.Drawing.SystemColors.Control;
            this.tsMenubtnHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsMenubtnHistory.Image")));
            this.tsMenubtnHistory.ImageTransparentColor = System.Drawing.Color.Silver;
            this.tsMenubtnHistory.Name = "tsMenubtnHistory";
            this.tsMenubtnHistory.Size = new System.Drawing.Size(196, 22);
            this.tsMenubtnHistory.Text = "我的上传";
            this.tsMenubtnHistory.Click += new System.EventHandler(this.tsMenubtnHistory_Click);
            // 
            // tsMenuMPic
            // 
            this.tsMenuMPic.Image = ((System.Drawing.Image)(resources.GetObject("tsMenuMPic.Image")));
            this.tsMenuMPic.Name = "tsMenuMPic";
            this.tsMenuMPic.Size = new System.Drawing.Size(196, 22);
            this.tsMenuMPic.Text = "MPic官网";
            this.tsMenuMPic.Click += new System.EventHandler(this.tsMenuMPic_Click);
            // 
            // tsMenuGoQiniu
            // 
            this.tsMenuGoQiniu.Image = global::MPic.Properties.Resources.qiniu;
            this.tsMenuGoQiniu.Name = "tsMenuGoQiniu";
            this.tsMenuGoQiniu.Size = new System.Drawing.Size(196, 22);
            this.tsMenuGoQiniu.Text = "前往七牛云";
            this.tsMenuGoQiniu.Click += new System.EventHandler(this.tsMenuGoQiniu_Click);
            // 
            // tsMenuScreenAutoUpload
            // 
            this.tsMenuScreenAutoUpload.Name = "tsMenuScreenAutoUpload";
            this.tsMenuScreenAutoUpload.Size = new System.Drawing.Size(196, 22);
            this.tsMenuScreenAutoUpload.Text = "关闭截图自动上传";
            this.tsMenuScreenAutoUpload.Click += new System.EventHandler(this.tsMenuScreenAutoUpload_Click);
            // 
            // tsMenuCopyImageUpload
            // 
            this.tsMenuCopyImageUpload.Name = "tsMenuCopyImageUpload";
            this.tsMenuCopyImageUpload.Size = new System.Drawing.Size(196, 22);
            this.tsMenuCopyImageUpload.Text = "关闭复制图片自动上传";
            this.tsMenuCopyImageUpload.Click += new System.EventHandler(this.tsMenuCopyImageUpload_Click);
            // 
            // tsMenuMarkdown
            // 
            this.tsMenuMarkdown.Name = "tsMenuMarkdown";
            this.tsMenuMarkdown.Size = new System.Drawing.Size(196, 22);
            this.tsMenuMarkdown.Text = "MarkDown";
            this.tsMenuMarkdown.Click += new System.EventHandler(this.tsMenuMarkdown_Click);
            // 
            // tsMenubtnMain
            // 
            this.tsMenubtnMain.Name = "tsMenubtnMain";
            this.tsMenubtnMain.Size = new System.Drawing.Size(196, 22);
            this.tsMenubtnMain.Text = "打开主面板";
            this.tsMenubtnMain.Click += new System.EventHandler(this.tsMenubtnMain_Click);
            // 
            // tsMenubtnExit
            // 
            this.tsMenubtnExit.Name = "tsMenubtnExit";
            this.tsMenubtnExit.ShowShortcutKeys = false;
            this.tsMenubtnExit.Size = new System.Drawing.Size(196, 22);
            this.tsMenubtnExit.Text = "退出";
            this.tsMenubtnExit.Click += new System.EventHandler(this.tsMenubtnExit_Click);
            // 
            // lblUrl
            // 
            this.lblUrl.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.lblUrl.ForeColor = System.Drawing.Color.Silver;
            this.lblUrl.Location = new System.Drawing.Point(21, 172);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(399, 12);
            this.lblUrl.TabIndex = 3;
            this.lblUrl.Text = "label1";
            // 
            // btnMarkDown
            // 
            this.btnMarkDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnMarkDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarkDown.ForeColor = System.Drawing.Color.DimGray;
            this.btnMarkDown.Location = new System.Drawing.Point(191, 193);
            this.btnMarkDown.Name = "btnMarkDown";
            this.btnMarkDown.Size = new System.Drawing.Size(75, 31);
            this.btnMarkDown.TabIndex = 0;
            this.btnMarkDown.Text = "复 制";
            this.btnMarkDown.UseVisualStyleBackColor = false;
            this.btnMarkDown.Click += new System.EventHandler(this.btnMarkDown_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmenuBtn,
            this.tsMenuHistory,
            this.tsMenuRewardBtn,
            this.tsMenuAbout});
            this.menuStrip.Location = new System.Drawing.Point(8, 39);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(441, 25);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip1";
            // 
            // tsmenuBtn
            // 
            this.tsmenuBtn.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsmenuBtn.Name = "tsmenuBtn";
            this.tsmenuBtn.Size = new System.Drawing.Size(68, 21);
            this.tsmenuBtn.Text = "设置账号";
            this.tsmenuBtn.Click += new System.EventHandler(this.tsmenuBtn_Click);
            // 
            // tsMenuHistory
            // 
            this.tsMenuHistory.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsMenuHistory.Name = "tsMenuHistory";
            this.tsMenuHistory.Size = new System.Drawing.Size(68, 21);
            this.tsMenuHistory.Text = "我的上传";
            this.tsMenuHistory.Click += new System.EventHandler(this.tsMenuHistory_Click);
            // 
            // tsMenuRewardBtn
            // 
            this.tsMenuRewardBtn.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsMenuRewardBtn.Name = "tsMenuRewardBtn";
            this.tsMenuRewardBtn.Size = new System.Drawing.Size(44, 21);
            this.tsMenuRewardBtn.Text = "打赏";
            this.tsMenuRewardBtn.Click += new System.EventHandler(this.tsMenuRewardBtn_Click);
            // 
            // tsMenuAbout
            // 
            this.tsMenuAbout.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsMenuAbout.Name = "tsMenuAbout";
            this.tsMenuAbout.Size = new System.Drawing.Size(44, 21);
            this.tsMenuAbout.Text = "关于";
            this.tsMenuAbout.Click += new System.EventHandler(this.tsMenuAbout_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.panelMain.Controls.Add(this.lblTipInfo);
            this.panelMain.Controls.Add(this.btnMarkDown);
            this.panelMain.Controls.Add(this.lblUrl);
            this.panelMain.Controls.Add(this.picBox);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(8, 39);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(441, 227);
            this.panelMain.TabIndex = 5;
            this.panelMain.Click += new System.EventHandler(this.panelMain_Click);
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.Silver;
            this.lblTipInfo.Location = new System.Drawing.Point(58, 85);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(326, 31);
            this.lblTipInfo.TabIndex = 0;
            this.lblTipInfo.Text = "拖动或点此区域选择图片上传";
            this.lblTipInfo.Click += new System.EventHandler(this.panelMain_Click);
            // 
            // picBox
            // 
            this.picBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBox.InitialImage = null;
            this.picBox.Location = new System.Drawing.Point(53, 37);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(335, 126);
            this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox.TabIndex = 2;
            this.picBox.TabStop = false;
            // 
            // skinUrlToolTip
            // 
            this.skinUrlToolTip.AutoPopDelay = 5000;
            this.skinUrlToolTip.InitialDelay = 500;
            this.skinUrlToolTip.OwnerDraw = true;
            this.skinUrlToolTip.ReshowDelay = 800;
            // 
            // Main
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.ClientSize = new System.Drawing.Size(457, 274);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.panelMain);
            this.DropBack = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(457, 274);
            this.MinimumSize = new System.Drawing.Size(457, 274);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MPic - 图床神器";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Main_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Main_DragEnter);
            this.contextMenuStrip.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Button btnMarkDown;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmenuBtn;
        private System.Windows.Forms.ToolStripMenuItem tsMenuHistory;
        private System.Windows.Forms.ToolStripMenuItem tsMenuRewardBtn;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsMenubtnExit;
        private System.Windows.Forms.ToolStripMenuItem tsMenubtnHistory;
        private System.Windows.Forms.ToolStripMenuItem tsMenubtnSetting;
        private System.Windows.Forms.ToolStripMenuItem tsMenubtnMain;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblTipInfo;
        private System.Windows.Forms.ToolStripMenuItem tsMenuMPic;
        private System.Windows.Forms.ToolStripMenuItem tsMenuScreenAutoUpload;
        private System.Windows.Forms.ToolStripMenuItem tsMenuCopyImageUpload;
        private System.Windows.Forms.ToolStripMenuItem tsMenuGoQiniu;
        private System.Windows.Forms.ToolStripMenuItem tsMenuAbout;
        private System.Windows.Forms.ToolStripMenuItem tsMenuMarkdown;
        private CCWin.SkinToolTip skinUrlToolTip;
    }
}
