using MPic.Common.Models.Enum;
using MPic.Helper;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MPic.Tests
{
    public class MainTests : TestSupport
    {
        private const string Slim = "?imageslim";

        /// <summary>Starts Main as Program does, shown, with the account saved.</summary>
        private Main StartWithAccount()
        {
            Main main = new Main();
            main.Show();
            SaveAccount();
            return main;
        }

        /// <summary>Waits for the tip of a finished upload; returns the key its address names.</summary>
        private static string UploadedKey()
        {
            Assert.True(Pump(() => Tips().Any(t => t.Contains("上传成功!"))));
            string url = Clipboard.GetText();
            Assert.Contains(url, Tips().Single());
            Assert.StartsWith("![mark](http://cdn.example/", url);
            return url.Substring("![mark](http://cdn.example/".Length).Replace(Slim, "").TrimEnd(')');
        }

        private void AssertStored(string bucket, string key, string source)
        {
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(StorageRoot, bucket, key)));
        }

        [Fact]
        public void FirstStartWritesDefaults()
        {
            using (Main main = new Main())
            {
                Assert.Equal("MPic - 图床神器", main.Text);
                string ini = File.ReadAllText(IniPath);
                Assert.Contains("[System]\nScreenUpload=1\nCopyUpload=1\nIsMarkDownUrl=1\n", ini);
                Assert.Contains("[QiNiu]\nCateLog=blog\nIsLim=1\n", ini);
            }
        }

        [Fact]
        public void ClickUploadStoresObjectCopiesAddressAndSendsRecord()
        {
            string png = MakeImage("a.png");
            using (Main main = StartWithAccount())
            {
                main.UploadImage(png, UploadType.Click);
                string key = UploadedKey();
                Assert.Matches(@"^blog/\d{8}/\d{9}\.png$", key);
                AssertStored("pics", key, png);

                string records = Environment.GetEnvironmentVariable("MPIC_RECORD_FILE");
                Func<string> record = () => File.ReadLines(records).LastOrDefault(l => l.Contains(key));
                Assert.True(Pump(() => record() != null));
                JObject json = JObject.Parse(record());
                Assert.Equal("pics", (string)json["Zone"]);
                Assert.Equal("http://cdn.example/" + key + Slim, (string)json["ImageUrl"]);
                Assert.Equal((int)UploadType.Click, (int)json["Type"]);
                Assert.Equal("0", (string)json["Size"]);
                Assert.Equal(SysInfoHelper.AssemblyVersion, (string)json["Version"]);
            }
        }

        [Fact]
        public void DroppedFileIsUploaded()
        {
            string png = MakeImage("drop.png");
            using (Main main = StartWithAccount())
            {
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { png });
                Call(main, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                AssertStored("pics", UploadedKey(), png);
            }
        }

        [Fact]
        public void CopiedImageFileIsUploadedOnceClosedToTray()
        {
            string png = MakeImage("copy.png");
            string txt = Path.Combine(Dir, "note.txt");
            File.WriteAllText(txt, "text");
            using (Main main = StartWithAccount())
            {
                main.Close();
                Assert.False(main.Visible);
                // A file copied in Explorer reads back as string[], as Mono gives for this form.
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { png }));
                AssertStored("pics", UploadedKey(), png);

                Application.OpenForms.OfType<TipMessage>().ToList().ForEach(t => t.Close());
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { txt }));
                Assert.False(Pump(() => Tips().Any(), 2000));
            }
        }

        [Fact]
        public void AliyunWayStoresInImageBlog()
        {
            string png = MakeImage("oss.png");
            using (Main main = StartWithAccount())
            {
                INIConfigHelper.UploadWay = (int)UploadWay.AliYun;
                main.UploadImage(png, UploadType.Click);
                string key = UploadedKey();
                AssertStored("image-blog", key, png);
                Assert.False(Directory.Exists(Path.Combine(StorageRoot, "pics")));
            }
        }

        [Fact]
        public void UploadRulesRefuseMissingAccountAndLargeFiles()
        {
            using (Main main = new Main())
            {
                Exception ex = Assert.Throws<InvalidOperationException>(() => main.CheckQiNiuInfoIsNullOrEmpty());
                Assert.Equal("请设置七牛云存储账号！", ex.Message);

                SaveAccount();
                main.CheckQiNiuInfoIsNullOrEmpty();
                string big = Path.Combine(Dir, "big.png");
                File.WriteAllBytes(big, new byte[5 * 1024 * 1024 + 1024]);
                ex = Assert.Throws<InvalidOperationException>(() => main.UploadImage(big, UploadType.Click));
                Assert.Equal("上传图片大小不能超过5M!", ex.Message);
            }
        }

        [Fact]
        public void AddressFollowsSlimmingAndHttpSettings()
        {
            string png = MakeImage("shown.png");
            using (Main main = StartWithAccount())
            {
                Func<string, string> address = key =>
                {
                    System.Threading.Tasks.Task done = System.Threading.Tasks.Task.Run(() => Call(main, "Accomplish", key, png, UploadType.Click));
                    Assert.True(Pump(() => done.IsCompleted));
                    done.Wait();
                    return Get<Label>(main, "lblUrl").Text;
                };
                Assert.Equal("http://cdn.example/a.png" + Slim, address("a.png"));
                Assert.Equal("http://cdn.example/a.jpg" + Slim, address("a.jpg"));
                Assert.Equal("http://cdn.example/a.gif", address("a.gif"));
                INIConfigHelper.QN_IsLim = 0;
                Assert.Equal("http://cdn.example/a.png", address("a.png"));
                INIConfigHelper.IsHttp = false;
                Assert.Equal("https://cdn.example/a.png", address("a.png"));
            }
        }

        [Fact]
        public void CopyButtonCopiesLastAddressInChosenFormat()
        {
            using (Main main = StartWithAccount())
            {
                Button copy = Get<Button>(main, "btnMarkDown");
                SetStatic("_imageUrl", "");
                copy.PerformClick();
                Assert.StartsWith("TipMessage|", Tips().Single());
                Assert.Contains("没上传图片，你瞎复制啥!", Tips().Single());

                SetStatic("_imageUrl", "http://cdn.example/a.png");
                copy.PerformClick();
                Assert.Equal("![mark](http://cdn.example/a.png)", Clipboard.GetText());
                Assert.Contains(Tips(), t => t.Contains("复制成功!"));
                INIConfigHelper.IsMarkDownUrl = 0;
                copy.PerformClick();
                Assert.Equal("http://cdn.example/a.png", Clipboard.GetText());
            }
        }

        [Fact]
        public void TrayTogglesFlipSettingAndCheckImage()
        {
            using (Main main = StartWithAccount())
            {
                ToolStripMenuItem screen = Get<ToolStripMenuItem>(main, "tsMenuScreenAutoUpload");
                ToolStripMenuItem copy = Get<ToolStripMenuItem>(main, "tsMenuCopyImageUpload");
                ToolStripMenuItem markdown = Get<ToolStripMenuItem>(main, "tsMenuMarkdown");
                Assert.Null(screen.Image);
                Assert.Null(copy.Image);
                Assert.NotNull(markdown.Image);

                screen.PerformClick();
                copy.PerformClick();
                markdown.PerformClick();
                Assert.Equal(new[] { 0, 0, 0 }, new[] { INIConfigHelper.ScreenUpload, INIConfigHelper.CopyUpload, INIConfigHelper.IsMarkDownUrl });
                Assert.NotNull(screen.Image);
                Assert.NotNull(copy.Image);
                Assert.Null(markdown.Image);

                screen.PerformClick();
                copy.PerformClick();
                markdown.PerformClick();
                Assert.Equal(new[] { 1, 1, 1 }, new[] { INIConfigHelper.ScreenUpload, INIConfigHelper.CopyUpload, INIConfigHelper.IsMarkDownUrl });
                Assert.Null(screen.Image);
                Assert.NotNull(markdown.Image);
            }
        }

        [Fact]
        public void CloseHidesToTrayAndTrayShowsAgain()
        {
            using (Main main = StartWithAccount())
            {
                main.Close();
                Assert.False(main.Visible);
                Assert.False(main.IsDisposed);
                Call(main, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(main.Visible);

                main.Close();
                Get<ToolStripMenuItem>(main, "tsMenubtnMain").PerformClick();
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void ExitDeletesTempFolderAndCloses()
        {
            string temp = Path.Combine(Application.StartupPath, "MPic");
            Directory.CreateDirectory(Path.Combine(temp, "shots"));
            File.WriteAllText(Path.Combine(temp, "shots", "a.png"), "x");
            try
            {
                Main main = StartWithAccount();
                Get<ToolStripMenuItem>(main, "tsMenubtnExit").PerformClick();
                Assert.False(Directory.Exists(temp));
                Assert.True(main.IsDisposed);
            }
            finally
            {
                if (Directory.Exists(temp))
                {
                    Directory.Delete(temp, true);
                }
            }
        }

        [Fact]
        public void MenusOpenTheirDialogs()
        {
            using (Main main = StartWithAccount())
            {
                string[] names = { "tsmenuBtn", "tsMenubtnSetting", "tsMenuAbout", "tsMenuRewardBtn" };
                string[] shown = names.SelectMany(n => CloseModals(() => Get<ToolStripMenuItem>(main, n).PerformClick())).ToArray();
                Assert.Equal(4, shown.Length);
                Assert.StartsWith("设置账号|", shown[0]);
                Assert.StartsWith("设置账号|", shown[1]);
                Assert.StartsWith("关于|", shown[2]);
                Assert.Contains("MPic - 图床神器", shown[2]);
                Assert.Contains("版本：" + SysInfoHelper.AssemblyVersion, shown[2]);
                Assert.StartsWith("打赏|", shown[3]);
            }
        }

        [Fact]
        public void UpdateCheckAsksOnlyForNewerVersion()
        {
            using (Main main = new Main())
            {
                Assert.Empty(CloseModals(main.CheckUpdate));
                SetStatic("versionUrl", "http://updates.example:8001/MPicVersion.json");
                try
                {
                    Assert.Contains("发现新版本是否立即前往下载？", CloseModals(main.CheckUpdate).Single());
                }
                finally
                {
                    SetStatic("versionUrl", "http://updates.example/MPicVersion.json");
                }
            }
        }
    }
}
