/*
 * Runs a tray-resident window that uploads an image to Qiniu or Aliyun OSS storage and puts its
 * public URL on the clipboard. Images arrive by click-to-browse, drag-drop, or the clipboard: a
 * copied bitmap or a copied image file. All paths converge on UploadImage, which starts a
 * background uploader whose callback, Accomplish, builds the URL, updates the panel and copies the
 * link, then logs the upload remotely. Exceptions are turned into messages by the calling handler.
 * Settings are read and written through INIConfigHelper, where 1 means on and -1 means never set.
 * The static _imageUrl holds the latest URL for the copy button and the upload record.
 */
using MPic.Common.Models;
using MPic.Common.Models.Enum;
using MPic.Helper;
using MPic.Service;
using MPic.Properties;
using System;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Threading.Tasks;
using System.Drawing;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MPic
{
    public partial class Main : BasicForm
    {
        /// <summary>
        /// Endpoint handed to DataBaseService in InsertUploadRecord for each upload record.
        /// </summary>
        private static readonly Uri AddRecordUrl = new Uri("https://mpic.example/api/record");
        /// <summary>
        /// Static, so the last uploaded URL is shared by Accomplish, btnMarkDown_Click and
        /// InsertUploadRecord; empty means nothing has been uploaded yet.
        /// </summary>
        private static string _imageUrl = string.Empty;
        private static string _mdImageUrl = string.Empty;

        /// <summary>
        /// Signatures used with Invoke to marshal uploader callbacks onto the UI thread.
        /// </summary>
        private delegate void AsynUpdateUI(string key);
        private delegate void AsynUpdateUIMsg(Exception exception);

        private static string versionUrl = "http://updates.example/MPicVersion.json";

        /// <summary>
        /// When the settings file is missing, it is seeded with defaults before the form loads.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            if (!File.Exists(INIFilePath))
            {
                CreateInfoFile();
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            picBox.Hide();
            lblUrl.Hide();
            notifyIcon.Icon = this.Icon;
            // Places the window 18 px inside the bottom-right of the primary work area, e.g.
            // 1920x1040 work area and 457x274 form give Left 1445, Top 748.
            Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 18;
            Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height - 18;
            InitMenuIcon();
        }

        public void InitMenuIcon()
        {
            // A value of -1 means never set; each such value is replaced by 1 and written back, so
            // first-run defaults match CreateInfoFile.
            int screenUpload = INIConfigHelper.ScreenUpload;
            int copyUpload = INIConfigHelper.CopyUpload;
            int isMarkDownUrl = INIConfigHelper.IsMarkDownUrl;
            string catalog = INIConfigHelper.QN_Catalog;
           
            if(screenUpload == -1)
            {
                INIConfigHelper.ScreenUpload = 1;
                screenUpload = 1;
            }

           if(copyUpload == -1)
            {
                INIConfigHelper.CopyUpload = 1;
                copyUpload = 1;
            }
            if(isMarkDownUrl == -1)
            {
                INIConfigHelper.IsMarkDownUrl = 1;
                isMarkDownUrl = 1;
            }

            if(string.IsNullOrWhiteSpace(catalog))
            {
                INIConfigHelper.QN_Catalog = "blog";
            }

            // The check image appears on the two auto-upload items when their setting is not 1,
            // but on the markdown item when it is 1; the toggle handlers below keep this same
            // mapping.
            tsMenuScreenAutoUpload.Image = screenUpload == 1  ? null : Resources.right;
            tsMenuCopyImageUpload.Image = copyUpload == 1 ? null : Resources.right;
            tsMenuMarkdown.Image = isMarkDownUrl == 1 ? Resources.right : null;
            // The update check does network I/O, so it runs on a background thread that will not
            // keep the process alive on exit.
            Thread tTask = new Thread(CheckUpdate);
            tTask.IsBackground = true;
            tTask.Start();            
        }

        public void CheckUpdate()
        {
            try
            {
                // Proxy is set to null so no system proxy is used, and the no-cache header asks
                // for a fresh copy of the version file.
                WebClient wc = new WebClient();
                wc.Proxy = null;
                wc.Headers.Add("Cache-Control","no-cache");
                string result = wc.DownloadString(versionUrl);
                Dictionary<string, object> jsonResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(result);
                string version = SysInfoHelper.AssemblyVersion.Replace(".",""); 
                
                int versionNum = int.Parse(version);
                if (versionNum < (int)(dynamic)jsonResult["mpicversion"])
                {
                    DialogResult dr =  MsgTip("MPic温馨提示", "发现新版本是否立即前往下载？",MessageBoxButtons.YesNo,MessageBoxIcon.Information);
                    if(dr == DialogResult.Yes)
                    {
                        Process.Start("http://mpic.example");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the panel to its idle state: preview and URL hidden, prompt shown.
        /// </summary>
        public void UploadShowInfo()
        {
            picBox.Hide();
            lblUrl.Hide();
            lblTipInfo.Show();
        }

        public void UploadImage(string filePath,UploadType uploadType)
        {
           lblUrl.Hide();
           lblTipInfo.Hide();
           // The loading image is shown before the checks, so callers that catch the exceptions
           // below call UploadShowInfo to clear it.
           picBox.Image = Properties.Resources.loading;
           picBox.Show();
           // Size is in whole KB, and the limit is 5*1024 = 5120 KB; e.g. a 6,000,000-byte file is
           // 5859 KB and is rejected.
           long fileSize = new FileInfo(filePath).Length / 1024;
           if(fileSize > 5*1024)
            {
                throw new InvalidOperationException("上传图片大小不能超过5M!");
            }

            if (!IsConnectInternet())
            {
                throw new InvalidOperationException("网络未连接，请稍后再试!");
            }            
           // The Qiniu uploader is the default; for the AliYun upload way a second uploader
           // replaces the thread, and both report through the same two handlers.
           QiNiuUploadFileHelper tools = new QiNiuUploadFileHelper();
           tools.TaskCallBack += key => Accomplish(key, filePath, uploadType);
           tools.TaskException += TaskException;
           Thread t = new Thread(tools.UploadImageNew);
           if (INIConfigHelper.UploadWay == (int)UploadWay.AliYun)
           {
               AliyunOssUploadHelper aliyun = new AliyunOssUploadHelper();
               aliyun.TaskCallBack += key => Accomplish(key, filePath, uploadType);
               aliyun.TaskException += TaskException;
               t = new Thread(aliyun.UploadImage);
           }
           t.IsBackground = true;
           // Start(object) passes filePath as the thread argument, so the uploader methods take
           // the path as their only parameter.
           t.Start(filePath);
        }

        private void Accomplish(string key, string localImageUrl, UploadType uploadType)
        {
            // The markdown choice is read once when the callback arrives, not when the UI delegate
            // later runs.
            bool isMarkDown = INIConfigHelper.IsMarkDownUrl == 1;
            if (InvokeRequired)
            {
                AsynUpdateUI auui = delegate (string keyArg)
                {
                    string protocol = INIConfigHelper.IsHttp ? "http://" : "https://";
                    string imageUrl = string.Format("{0}{1}/{2}", protocol, INIConfigHelper.QN_DomainUrl, key);
                    if(INIConfigHelper.QN_IsLim == 1)
                    {
                       string extension = Path.GetExtension(imageUrl);
                        if(extension.Contains(".png") || extension.Equals(".jpeg") || extension.Equals(".jpg"))
                        {
                            imageUrl = string.Format("{0}?imageslim", imageUrl);
                        }
                    }
                    // The preview loads the local file, not the remote URL.
                    picBox.LoadAsync(localImageUrl);
                    lblUrl.Text = imageUrl;
                    _imageUrl = imageUrl;
                    _mdImageUrl = isMarkDown ? string.Format("![mark]({0})", _imageUrl) : _imageUrl;
                    lblUrl.Show();
                    picBox.Show();
                    lblTipInfo.Hide();
                    skinUrlToolTip.SetToolTip(lblUrl, imageUrl);
                    // This clipboard write raises another clipboard update, but text holds no
                    // bitmap or file list, so DefWndProc's branches do nothing with it.
                    Clipboard.SetDataObject(_mdImageUrl);
                    ShowMessage(TipEnum.Success, "", _mdImageUrl);
                };
                // Invoke blocks until the delegate finishes, so _imageUrl is already set when the
                // record task below reads it.
                Invoke(auui, key);
            }
            // Recording runs on a separate task that is started and not awaited, so the UI never
            // waits for it.
            Task task = new Task(() =>
            {
                InsertUploadRecord(localImageUrl,uploadType,key);
            });
            task.Start();
        }

        /// <summary>
        /// An uploader failure resets the panel to idle and shows the exception message.
        /// </summary>
        private void TaskException(Exception ex)
        {
            if (this.InvokeRequired)
            {
                AsynUpdateUIMsg auuimsg = delegate (Exception exception)
                {
                    UploadShowInfo();
                    MsgInfoTip(ex.Message);
                };
                this.Invoke(auuimsg, ex);
            }
        }



        /// <summary>
        /// Sends one upload record with the storage settings, the current _imageUrl, size in KB,
        /// app version, upload source and storage key; any failure is ignored.
        /// </summary>
        public void InsertUploadRecord(string filePath,UploadType uploadType,string key)
        {
            try
            {
                UploadRecordDTO urDto = new UploadRecordDTO();
                urDto.Zone = INIConfigHelper.QN_BucketName;
                urDto.AccessKey = INIConfigHelper.QN_AccessKey;
                urDto.SecretKey = INIConfigHelper.QN_SecretKey;
                urDto.RealmUrl = INIConfigHelper.QN_DomainUrl;
                urDto.ImageUrl = _imageUrl;
                urDto.Size = (new FileInfo(filePath).Length / 1024).ToString();
                urDto.Version = SysInfoHelper.AssemblyVersion;
                urDto.Type = (int)uploadType;
                urDto.ImageKey = key;
                DataBaseService<UploadRecordDTO>.Add(urDto, AddRecordUrl);
            }
            catch(Exception)
            {
            }
          
        }



        /// <summary>
        /// Re-copies the last URL, formatting it with the current markdown setting, so toggling
        /// that setting after an upload changes what is copied.
        /// </summary>
        private void btnMarkDown_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_imageUrl))
            {
                ShowMessage(TipEnum.None, "没上传图片，你瞎复制啥!", "");
                return;
            }

            // Markdown form wraps the URL as "![mark](url)"; otherwise the bare URL is copied.
            bool isMarkDown = INIConfigHelper.IsMarkDownUrl == 1;
            _mdImageUrl = isMarkDown ? string.Format("![mark]({0})", _imageUrl) : _imageUrl;
            Clipboard.SetDataObject(_mdImageUrl);
            ShowMessage(TipEnum.None, "复制成功!", _mdImageUrl);
        }

        #region 标题栏操作

        private void tsmenuBtn_Click(object sender, EventArgs e)
        {
            Account ac = new Account();
            ac.ShowDialog();
        }

        private void tsMenuRewardBtn_Click(object sender, EventArgs e)
        {
            Reward rw = new Reward();
            rw.ShowDialog();
        }

        private void tsMenuHistory_Click(object sender, EventArgs e)
        {
            // Opens the history page in the browser, passing the bucket name, access key and
            // secret key as the zn, ak and sk query parameters.
            Process.Start(string.Format("https://mpic.example/home/login?zn={0}&ak={1}&sk={2}", INIConfigHelper.QN_BucketName, INIConfigHelper.QN_AccessKey, INIConfigHelper.QN_SecretKey));
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close hides the window to the tray instead of exiting; Exit in the tray menu
            // is what ends the app.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.ShowInTaskbar = false;
                this.notifyIcon.Icon = this.Icon;
                this.Hide();
            }
           
            // Registers the window for clipboard update messages handled in DefWndProc; this runs
            // on every close attempt, not just user closes.
            AddClipboardFormatListener(this.Handle);
        }


        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Right click opens the tray menu; left click restores the main window.
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip.Show();
            }
            if (e.Button == MouseButtons.Left)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
        }

        #endregion

        #region 右键菜单

        private void tsMenubtnSetting_Click(object sender, EventArgs e)
        {
            Account ac = new Account();
            ac.ShowDialog();
        }

        private void tsMenubtnHistory_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("https://mpic.example/home/login?zn={0}&ak={1}&sk={2}", INIConfigHelper.QN_BucketName, INIConfigHelper.QN_AccessKey, INIConfigHelper.QN_SecretKey));
        }

        /// <summary>
        /// Deletes the MPic folder under the startup path, where DefWndProc saves clipboard
        /// screenshots, and unregisters the clipboard listener before exiting.
        /// </summary>
        private void tsMenubtnExit_Click(object sender, EventArgs e)
        {
            //退出删除temp的图片
            FilesHelper.DeleteFiles(string.Format("{0}\\MPic", Application.StartupPath));
            RemoveClipboardFormatListener(this.Handle);
            Application.Exit();
        }

        private void tsMenuMPic_Click(object sender, EventArgs e)
        {
            Process.Start("http://mpic.example");
        }

        private void tsMenuScreenAutoUpload_Click(object sender, EventArgs e)
        {
            // Each toggle flips the stored value between 1 and 0 and updates the check image to
            // match InitMenuIcon's mapping.
            bool isAutoScreenUpload = INIConfigHelper.ScreenUpload == 1;
            if (isAutoScreenUpload)
            {
                tsMenuScreenAutoUpload.Image = Resources.right;
                INIConfigHelper.ScreenUpload = 0;
            }
            else
            {
                tsMenuScreenAutoUpload.Image = null;
                INIConfigHelper.ScreenUpload = 1;
            }
        }

        private void tsMenuCopyImageUpload_Click(object sender, EventArgs e)
        {
            bool isCopyUpload = INIConfigHelper.CopyUpload == 1;
            if (isCopyUpload)
            {
                tsMenuCopyImageUpload.Image = Resources.right;
                INIConfigHelper.CopyUpload = 0;
            }
            else
            {
                tsMenuCopyImageUpload.Image = null;
                INIConfigHelper.CopyUpload = 1;
            }
        }

        private void tsMenuMarkdown_Click(object sender, EventArgs e)
        {
            bool isMarkDownUrl = INIConfigHelper.IsMarkDownUrl == 1;
            if (isMarkDownUrl)
            {
                tsMenuMarkdown.Image = null;
                INIConfigHelper.IsMarkDownUrl = 0;
            }
            else
            {
                tsMenuMarkdown.Image = Resources.right;
                INIConfigHelper.IsMarkDownUrl = 1;
            }
        }


        private void tsMenuGoQiniu_Click(object sender, EventArgs e)
        {
           Process.Start("http://www.qiniu.com/");
        }
        #endregion

        #region 关于菜单
        private void tsMenuAbout_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.ShowDialog();
        }
        #endregion


        /// <summary>
        /// 检查七牛信息
        /// </summary>
        public void CheckQiNiuInfoIsNullOrEmpty()
        {
            // Throws InvalidOperationException if any Qiniu account field is empty, checked
            // whatever the upload way is; callers show the message.
            if (String.IsNullOrEmpty(INIConfigHelper.QN_AccessKey) || String.IsNullOrEmpty(INIConfigHelper.QN_BucketName) || String.IsNullOrEmpty(INIConfigHelper.QN_SecretKey) || String.IsNullOrEmpty(INIConfigHelper.QN_DomainUrl))
            {
                throw new InvalidOperationException("请设置七牛云存储账号！");
            }
        }

        /// <summary>
        /// 创建信息文件，并赋初值
        /// </summary>
        public void CreateInfoFile()
        {
            // These defaults match what InitMenuIcon applies to unset values, and also enable
            // image slimming.
            INIConfigHelper.ScreenUpload = 1;
            INIConfigHelper.CopyUpload = 1;
            INIConfigHelper.IsMarkDownUrl = 1;
            INIConfigHelper.QN_Catalog = "blog";
            INIConfigHelper.QN_IsLim = 1;
        }

        private void tsMenubtnMain_Click(object sender, EventArgs e)
        {
            // Unlike a left click on the tray icon, this shows the window without resetting
            // WindowState.
            this.Show();
        }

        /// <summary>
        /// 鼠标点击选择图片后上传图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMain_Click(object sender, EventArgs e)
        {
            // Lets the user pick a file; the path is rebuilt from its directory and SafeFileName,
            // and both kinds of exception reset the panel and show the message.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片(*.jpg,*.png,*.gif,*.bmp,*.svg,*.webp)|*.jpg;*png;*.gif;*.bmp;*.svg;*.webp|所有文件(*.)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                { 
                   CheckQiNiuInfoIsNullOrEmpty();
                    string filePath = string.Format("{0}\\{1}",Path.GetDirectoryName(ofd.FileName),ofd.SafeFileName);
                   UploadImage(filePath, UploadType.Click);
                }
                catch (InvalidOperationException ex)
                {
                    UploadShowInfo();
                    MsgInfoTip(ex.Message);

                }
                catch (Exception ex)
                {
                    UploadShowInfo();
                    MsgInfoTip(ex.Message);
                }
            }
        }

        private void Main_DragEnter(object sender, DragEventArgs e)
        {
            // Shows the preview box and hides the prompt, and accepts the drag only when it
            // carries a file list.
            picBox.Show();
            lblTipInfo.Hide();
            //使用Data对象的GetDataPresent方法来判断此对象是否包含了可被移入的数据类型
            //如果包含了可被移入的数据类型则允许实施移入操作
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
        }

        private void Main_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                CheckQiNiuInfoIsNullOrEmpty();
                // Only the first dropped file is uploaded, with no extension check.
                string filepath = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                UploadImage(filepath, UploadType.Drop);
            }
            catch (InvalidOperationException ex)
            {
                UploadShowInfo();
                MsgInfoTip(ex.Message);

            }
            catch (Exception ex)
            {
                UploadShowInfo();
                MsgInfoTip(ex.Message);
            }


        }

        /// <summary>
        /// 重写窗口过程，捕获截图上传
        /// </summary>
        /// <param name="m">捕获到的消息</param>
        protected override void DefWndProc(ref Message m)
        {
            //WM_CLIPBOARDUPDATE消息用于监听剪贴板变化事件
            if (m.Msg == WM_CLIPBOARDUPDATE)
            {
                // WM_CLIPBOARDUPDATE is handled here and not passed to base; every other message
                // goes to base.DefWndProc.
                IDataObject iData = Clipboard.GetDataObject();
                if (iData == null)
                {
                    return;
                }
                else if (iData.GetDataPresent(DataFormats.Bitmap))
                {
                    // A copied bitmap, such as a screenshot, is uploaded only when ScreenUpload is
                    // 1.
                    bool isScreenAutoUpload = INIConfigHelper.ScreenUpload == 1;
                    if (isScreenAutoUpload)
                    {
                        try
                        {
                            CheckQiNiuInfoIsNullOrEmpty();
                            string tempFolder = string.Format("{0}{1}", Application.StartupPath, "\\MPic");
                            if (!Directory.Exists(tempFolder))
                            {
                                Directory.CreateDirectory(tempFolder);
                            }
                            // File names use month-day-hour-minute-second-millisecond, e.g. a
                            // capture at 14:05:09.123 on 7 March becomes "0307140509123.png".
                            string tempFileName = string.Concat(DateTime.Now.ToString("MMddHHmmssfff"), ".png");
                            Bitmap bmp = (Bitmap)(iData.GetData(DataFormats.Bitmap));  //从Clipboard中得到Bitmap对象
                            string filePath = string.Format("{0}\\{1}", tempFolder, tempFileName);
                            // The bitmap is saved as a PNG first because UploadImage reads from a
                            // file path.
                            bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                            bmp.Dispose();
                            UploadImage(filePath, UploadType.Screen);

                        }
                        catch (InvalidOperationException ex)
                        {
                            UploadShowInfo();
                            MsgInfoTip(ex.Message);

                        }
                        catch (Exception ex)
                        {
                            UploadShowInfo();
                            MsgInfoTip(ex.Message);
                        }
                    }

                }
                else
                {
                    // When the clipboard holds no bitmap, a copied file list is checked; data
                    // without one gives null and is skipped.
                    string[] files = (string[])iData.GetData(DataFormats.FileDrop);
                    if (files != null)
                    {
                        bool isCopyUpload = INIConfigHelper.CopyUpload == 1;
                        if (isCopyUpload)
                        {
                            try
                            {
                                string filePath = files[0];
                                // The extension is the text after the last dot, e.g.
                                // "C:\pics\a.b.JPG" gives "JPG"; a path with no dot gives the
                                // whole path.
                                string fileExt = filePath.Substring(filePath.LastIndexOf(".") + 1);
                                //确定图片格式
                                if (ImageExtension.Contains(fileExt))
                                {
                                    CheckQiNiuInfoIsNullOrEmpty();
                                    UploadImage(filePath, UploadType.Copy);
                                }
                            }
                            catch (InvalidOperationException ex)
                            {
                                UploadShowInfo();
                                MsgInfoTip(ex.Message);

                            }
                            catch (Exception ex)
                            {
                                UploadShowInfo();
                                MsgInfoTip(ex.Message);
                            }


                        }
                    }
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }

        /// <summary>
        /// Success and Fail replace the given title with fixed text; any other type keeps the
        /// caller's title, and the tip window opens modeless.
        /// </summary>
        public void ShowMessage(TipEnum type, string title, string message)
        {
            string tipTitle = title;

            switch (type)
            {
                case TipEnum.Success:
                    tipTitle = "上传成功!";
                    break;
                case TipEnum.Fail:
                    tipTitle = "很遗憾，上传失败了!";
                    break;
                default:
                    break;
            }
            TipMessage tipMessage = new TipMessage(tipTitle, message);
            tipMessage.Show();
        }
    }
}
