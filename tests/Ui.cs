using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USB_VFO_Controller.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USB_VFO_Controller.Tests
{
    /// <summary>
    /// Starts each test from a first start: the main window's static state as loaded, default
    /// settings, and a user.config folder of this run's own.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        // Mono keeps user.config under $XDG_DATA_HOME: one folder for this run's domains.
        static readonly string settings = Path.Combine(Path.GetTempPath(), "usbvfo-tests-" + Process.GetCurrentProcess().Id);

        static Ui()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settings);
        }

        protected Ui()
        {
            typeof(USBVFO).TypeInitializer.Invoke(null, null);
            if (Directory.Exists(settings))
                Directory.Delete(settings, true);
            Settings.Default.Reload();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>A new main window, shown, as Program.Main starts it.</summary>
        protected static USBVFO Start()
        {
            USBVFO main = new USBVFO();
            main.Show();
            Application.DoEvents();
            return main;
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static string Status(USBVFO main)
        {
            return Find<StatusStrip>(main, "DDSstatus").Items[0].Text;
        }

        protected static ToolStripMenuItem Menu(USBVFO main, string name)
        {
            // Mono's ToolStripItemCollection.Find leaves the drop-down items out: the designer's field.
            return (ToolStripMenuItem)typeof(USBVFO).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>The frames in the sent-data list, without the "Sent " lines.</summary>
        protected static string[] Frames(USBVFO main)
        {
            return main.lstResults.Items.Cast<string>().Where(item => item != "Sent ").ToArray();
        }

        protected static string LastFrame(USBVFO main)
        {
            return Frames(main).Last();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, and acts on that dialog from the
        /// dialog's own message loop; act is expected to close it.
        /// </summary>
        protected static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (!dialog.IsDisposed && dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                open();
            }
            if (failure != null)
                throw failure;
        }
    }
}
