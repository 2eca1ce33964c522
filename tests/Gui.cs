using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    /// <summary>
    /// Drives the program's windows in the test host (under Xvfb).
    /// </summary>
    static class Gui
    {
        public static readonly List<Exception> Errors = new List<Exception>();

        public static MultiSensor Start()
        {
            Errors.Clear();
            var form = new MultiSensor();
            form.Show();
            Pump();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the action, closes the dialog it opens and returns the dialog's caption.</summary>
        public static string CloseDialogOf(Action action)
        {
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        caption = open.Text;
                        open.Close();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return caption;
        }

        public static void LogIn(MultiSensor form, string user, string password)
        {
            Find<TextBox>(form, "Laboratory").Text = user;
            Find<TextBox>(form, "txtUserPassword").Text = password;
            Find<CheckBox>(form, "chkLogin").Checked = true;
        }
    }

    /// <summary>
    /// The program reads Users.xml and GasConstants.xml beside its executable, which in a test run
    /// is the test host's own folder: they are put there for the GUI tests and removed after them.
    /// </summary>
    public class GuiFixture : IDisposable
    {
        readonly List<string> copied = new List<string>();

        public GuiFixture()
        {
            // An exception in a handler is kept for the test to see, instead of closing every
            // window as Mono does when nobody handles it.
            Application.ThreadException += (s, e) => Gui.Errors.Add(e.Exception);
            Nortadex.Composer.MultiSensor.Properties.Settings.Default.Reset();
            string here = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = here;
            foreach (string name in new[] { "Users.xml", "GasConstants.xml" })
            {
                string target = Path.Combine(Application.StartupPath, name);
                if (File.Exists(target)) continue;
                File.Copy(Path.Combine(here, name), target);
                copied.Add(target);
            }
        }

        public void Dispose()
        {
            copied.ForEach(File.Delete);
        }
    }

    [CollectionDefinition("GUI", DisableParallelization = true)]
    public class GuiCollection : ICollectionFixture<GuiFixture>
    {
    }
}
