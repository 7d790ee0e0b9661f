using MPic.Common;
using MPic.Helper;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MPic.Tests
{
    public class SettingsTests : TestSupport
    {
        [Fact]
        public void ConfigValuesRoundTripAndFileStaysPlainIni()
        {
            INIConfigHelper.ScreenUpload = 0;
            INIConfigHelper.UploadWay = 2;
            INIConfigHelper.QN_Catalog = "图床";
            INIConfigHelper.QN_AccessKey = "ak-密钥";
            INIConfigHelper.AliYun_BucketName = "bucket";
            Assert.Equal(0, INIConfigHelper.ScreenUpload);
            Assert.Equal(2, INIConfigHelper.UploadWay);
            Assert.Equal("图床", INIConfigHelper.QN_Catalog);
            Assert.Equal("ak-密钥", INIConfigHelper.QN_AccessKey);
            Assert.Equal("bucket", INIConfigHelper.AliYun_BucketName);

            string[] lines = File.ReadAllLines(IniPath);
            Assert.Equal(new[] { "[System]", "ScreenUpload=0", "UploadWay=2", "[QiNiu]", "CateLog=图床" }, lines.Take(5));
            Assert.StartsWith("AccessKey=", lines[5]);
            Assert.DoesNotContain("ak", lines[5].Substring("AccessKey=".Length));
            Assert.Equal(new[] { "[AliYun]" }, lines.Skip(6).Take(1));
        }

        [Fact]
        public void AbsentKeysReadAsDefaults()
        {
            Assert.Equal(-1, INIConfigHelper.ScreenUpload);
            Assert.Equal(-1, INIConfigHelper.QN_IsLim);
            Assert.True(INIConfigHelper.IsHttp);
            Assert.Equal("", INIConfigHelper.QN_Catalog);
            Assert.Equal("", INIConfigHelper.QN_AccessKey);
        }

        [Fact]
        public void IniFileFollowsWindowsRules()
        {
            File.WriteAllText(IniPath, "[Other]\nkey=x\n\n[qiniu]\n  CATELOG =  img  \nnum=12abc\nword=abc\n\n[Last]\nk=v\n");
            IniFileHelper ini = new IniFileHelper(Dir + "\\MPic.ini");
            Assert.Equal("img", ini.GetIniString("QiNiu", "CateLog"));
            Assert.Equal(12, ini.GetIniInt("QiNiu", "num", -1));
            Assert.Equal(0, ini.GetIniInt("QiNiu", "word", -1));
            Assert.Equal(-1, ini.GetIniInt("QiNiu", "none", -1));

            StringBuilder sb = new StringBuilder(4);
            Assert.True(ini.GetIniString("Other", "key", "", sb, 4));
            Assert.False(ini.GetIniString("Other", "none", "", sb, 4));
            Assert.True(ini.GetIniString("Last", "k", "default", new StringBuilder(4), 4));
            ini.GetIniString("Last", "none", "default", sb, 4);
            Assert.Equal("def", sb.ToString());

            Assert.True(ini.WriteIniString("QiNiu", "CateLog", "blog"));
            Assert.True(ini.WriteIniString("QiNiu", "IsLim", "1"));
            Assert.True(ini.WriteIniString("New", "a", "b"));
            Assert.Equal("[Other]\nkey=x\n\n[qiniu]\nCateLog=blog\nnum=12abc\nword=abc\nIsLim=1\n\n[Last]\nk=v\n[New]\na=b\n", File.ReadAllText(IniPath));

            Assert.False(new IniFileHelper(Path.Combine(Dir, "missing", "MPic.ini")).WriteIniString("A", "b", "c"));
        }

        [Fact]
        public void EncryptionRoundTripsAndKeepsEmpty()
        {
            string encrypted = EncryptoHelper.GetEncryptedValue("七牛 SecretKey");
            Assert.NotEqual("七牛 SecretKey", encrypted);
            Convert.FromBase64String(encrypted);
            Assert.Equal("七牛 SecretKey", EncryptoHelper.GetDecryptedValue(encrypted));
            Assert.Equal("", EncryptoHelper.GetEncryptedValue(""));
            Assert.Equal("", EncryptoHelper.GetDecryptedValue(""));
        }

        private static void SetBox(Form form, string name, string text)
        {
            form.Controls.Find(name, true).Single().Text = text;
        }

        /// <summary>QiNiuForm keeps IsLim through its own IniFileHelper, pointed here at the test's file.</summary>
        private static Account OpenAccount()
        {
            Account account = new Account();
            ((QiNiuForm)account.Controls.Find("qiNiuForm", true).Single()).IniHelper = INIConfigHelper.IniHelper;
            account.Show();
            return account;
        }

        [Fact]
        public void AccountSavesEncryptedShowsDecryptedAndCatalogNamesKey()
        {
            using (Account account = OpenAccount())
            {
                SetBox(account, "txtBucketName", " pics ");
                SetBox(account, "txtAccessKey", "ak");
                SetBox(account, "txtSecretKey", "sk");
                SetBox(account, "txtDomainUrl", "cdn.example");
                SetBox(account, "txtCatalog", "img");
                ((CheckBox)account.Controls.Find("checkImgLim", true).Single()).Checked = true;
                Button save = (Button)account.Controls.Find("btnSave", true).Single();
                Assert.Contains("操作成功!", CloseModals(save.PerformClick).Single());
            }
            string ini = File.ReadAllText(IniPath);
            Assert.DoesNotContain("pics", ini);
            Assert.DoesNotContain("cdn.example", ini);
            Assert.Contains("CateLog=img", ini);
            Assert.Contains("IsLim=1", ini);

            using (Account account = OpenAccount())
            {
                string[] shown = { "txtBucketName", "txtAccessKey", "txtSecretKey", "txtDomainUrl", "txtCatalog" };
                Assert.Equal(new[] { "pics", "ak", "sk", "cdn.example", "img" }, shown.Select(n => account.Controls.Find(n, true).Single().Text));
                Assert.True(((CheckBox)account.Controls.Find("checkImgLim", true).Single()).Checked);
            }

            string png = MakeImage("a.png");
            string key = null;
            QiNiuUploadFileHelper helper = new QiNiuUploadFileHelper { TaskCallBack = k => key = k, TaskException = e => { throw e; } };
            helper.UploadImageNew(png);
            Assert.Matches(@"^img/\d{8}/\d{9}\.png$", key);
            Assert.True(File.Exists(Path.Combine(StorageRoot, "pics", key)));
        }

        [Fact]
        public void UploadOfMissingFileReportsException()
        {
            SaveAccount();
            Exception error = null;
            QiNiuUploadFileHelper helper = new QiNiuUploadFileHelper { TaskCallBack = k => { }, TaskException = e => error = e };
            helper.UploadImageNew(Path.Combine(Dir, "gone.png"));
            Assert.NotNull(error);
        }
    }
}
