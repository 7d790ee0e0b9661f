using MPic.Common.Helper;
using MPic.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MPic.Tests
{
    public class HelperTests : TestSupport
    {
        [Fact]
        public void ThumbnailFitsAndCentresImage()
        {
            string source = MakeImage("wide.png", 800, 400);
            string thumb = Path.Combine(Dir, "thumb.jpg");
            Assert.True(ImageHelper.GetPicThumbnail(source, thumb, 200, 200));
            using (Bitmap bmp = new Bitmap(thumb))
            {
                Assert.Equal(new Size(200, 200), bmp.Size);
                Color band = bmp.GetPixel(100, 20), middle = bmp.GetPixel(100, 100);
                Assert.True(band.R > 200 && band.G > 200 && band.B > 200, band.ToString());
                Assert.True(middle.R > 200 && middle.G < 60 && middle.B < 60, middle.ToString());
            }
        }

        [Fact]
        public void SignatureIgnoresOrderAndQhsAppendsSecret()
        {
            Dictionary<string, string> one = new Dictionary<string, string> { { "b", "2" }, { "a", "1" }, { "c", null }, { "d", "" } };
            Dictionary<string, string> two = new Dictionary<string, string> { { "d", "" }, { "c", null }, { "a", "1" }, { "b", "2" } };
            Func<string, string> md5 = text => string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            Assert.Equal(md5("sa1b2d"), SignEncryptHelper.SignWopRequest(one, "s"));
            Assert.Equal(SignEncryptHelper.SignWopRequest(one, "s"), SignEncryptHelper.SignWopRequest(two, "s"));
            Assert.Equal(md5("sa1b2ds"), SignEncryptHelper.SignWopRequest(two, "s", true));
            Assert.Equal(md5("sB3a1"), SignEncryptHelper.SignWopRequest(new Dictionary<string, string> { { "a", "1" }, { "B", "3" } }, "s"));
        }

        [Fact]
        public void RandomSequenceKeepsHeadAndAddsLettersAndDigits()
        {
            string result = Utils.CreateRandomSequence("MP", 40);
            Assert.Equal(42, result.Length);
            Assert.StartsWith("MP", result);
            Assert.True(result.All(char.IsLetterOrDigit), result);
            Assert.Equal("MP", Utils.CreateRandomSequence("MP", 0));
        }

        [Fact]
        public void DeleteFilesReportsMissingFolder()
        {
            Assert.False(FilesHelper.DeleteFiles(Path.Combine(Dir, "MPic")));
        }

        [Fact]
        public void InvokeRunsOnUiThreadOnlyOnceHandleExists()
        {
            using (Form form = new Form())
            {
                int runs = 0;
                InvokeUtil.Invoke(form, new MethodInvoker(() => runs++));
                Assert.False(Pump(() => runs > 0, 300));
                IntPtr handle = form.Handle;
                int thread = Environment.CurrentManagedThreadId, ranOn = 0;
                System.Threading.Tasks.Task.Run(() => InvokeUtil.Invoke(form, new MethodInvoker(() => { runs++; ranOn = Environment.CurrentManagedThreadId; })));
                Assert.True(Pump(() => runs == 1));
                Assert.Equal(thread, ranOn);
            }
        }
    }
}
