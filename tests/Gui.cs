using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            // Xvfb has no window manager to give the window the keyboard focus a user's click would.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
            XCloseDisplay(display);
            Pump();
            return form;
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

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

        /// <summary>
        /// Runs the action, closes the dialog it opens (with the button of that text, if given)
        /// and returns the dialog's caption.
        /// </summary>
        public static string CloseDialogOf(Action action, string button = null)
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
                        Button answer = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                        if (answer != null)
                            answer.PerformClick();
                        else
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
    /// is the test host's own folder: the GUI tests put them there. They stay, since test runs
    /// in parallel share that folder.
    /// </summary>
    public class GuiFixture
    {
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
                try
                {
                    if (!File.Exists(target) || File.ReadAllText(target) != File.ReadAllText(Path.Combine(here, name)))
                        File.Copy(Path.Combine(here, name), target, true);
                }
                catch (IOException)
                {
                    // another test run is writing the same file
                }
            }
        }
    }

    [CollectionDefinition("GUI", DisableParallelization = true)]
    public class GuiCollection : ICollectionFixture<GuiFixture>
    {
    }
}
