/*
 * Gives each xUnit test its own sandbox. The constructor points the INI helpers and
 * MPIC_STORAGE_ROOT at a fresh temp folder, and Dispose disposes every open form and deletes that
 * folder. Helper methods create test images, pump the message loop until a condition holds, read
 * tip and modal windows as flat strings, and reach non-public members by reflection. These
 * settings are process-wide statics, so tests must run one at a time.
 */
using MPic.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MPic.Tests
{
    /// <summary>
    /// Each test gets its own MPic.ini and storage root in a new temp folder, pointed at the way
    /// a test can: INIConfigHelper.IniHelper, BasicForm.INIFilePath and MPIC_STORAGE_ROOT.
    /// </summary>
    public abstract class TestSupport : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's files apart, since xUnit builds a fresh
        /// instance for every test.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "mpic-test-" + Guid.NewGuid().ToString("N"));
        protected string IniPath { get { return Path.Combine(Dir, "MPic.ini"); } }
        protected string StorageRoot { get { return Path.Combine(Dir, "storage"); } }

        protected TestSupport()
        {
            Directory.CreateDirectory(Dir);
            INIConfigHelper.IniHelper = new IniFileHelper(IniPath);
            BasicForm.INIFilePath = IniPath;
            Environment.SetEnvironmentVariable("MPIC_STORAGE_ROOT", StorageRoot);
            // Closes tip windows left over from an earlier test so that Tips() reports only the
            // ones this test opens.
            foreach (TipMessage tip in Application.OpenForms.OfType<TipMessage>().ToList())
            {
                tip.Close();
            }
        }

        public void Dispose()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // The recursive delete removes the INI file, the storage root and any images made by
            // MakeImage.
            Directory.Delete(Dir, true);
        }

        protected static void SaveAccount()
        {
            INIConfigHelper.QN_BucketName = "pics";
            INIConfigHelper.QN_AccessKey = "ak";
            INIConfigHelper.QN_SecretKey = "sk";
            INIConfigHelper.QN_DomainUrl = "cdn.example";
        }

        protected string MakeImage(string name, int width = 8, int height = 8)
        {
            string path = Path.Combine(Dir, name);
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Red);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Runs the form's message loop until the condition holds or time runs out.</summary>
        protected static bool Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked before any pumping, so a condition that already holds
            // returns true at once. Otherwise the loop retries about every 20 ms plus the time
            // spent handling events.
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The title and message of each tip window open now.</summary>
        protected static List<string> Tips()
        {
            return Application.OpenForms.OfType<TipMessage>().Select(Describe).ToList();
        }

        /// <summary>
        /// Runs the action while a timer closes each modal window it opens; returns what each
        /// showed (its title, its controls' texts and a message box's text).
        /// </summary>
        protected static List<string> CloseModals(Action action)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop. So ticks still fire while the action is blocked in ShowDialog, and
            // each tick records and closes every modal form open at that moment.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(Describe(form));
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when the action throws, so it cannot
                // close a later test's dialogs.
                timer.Dispose();
            }
            return shown;
        }

        private static string Describe(Control control)
        {
            // Adds the msgbox_text field only when the control's type declares it, then recurses
            // into child controls. For example, a form titled A holding one button OK, with no
            // such field, gives "A||OK||".
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return control.Text + "|" + (message == null ? "" : message.GetValue(control)) + "|"
                + string.Join("|", control.Controls.Cast<Control>().Select(Describe));
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        protected static void SetStatic(string name, object value)
        {
            typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            // Passing a Type selects a static call. The search walks up the base types with
            // DeclaredOnly until some type declares the name, then invokes it with a null target
            // for statics.
            Type type = owner as Type ?? owner.GetType();
            MethodInfo method = null;
            for (; method == null; type = type.BaseType)
            {
                method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            }
            return method.Invoke(owner is Type ? null : owner, args);
        }
    }
}
