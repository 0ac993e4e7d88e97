using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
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

        protected static string[] Received(USBVFO main)
        {
            return main.USBRxDlistBox.Items.Cast<string>().ToArray();
        }

        /// <summary>Raises a control's event as the user's action does, through its On... method.</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Clicks a control as the mouse does (a check box or radio button toggles).</summary>
        protected static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Types text into a box and leaves it.</summary>
        protected static void Type(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Moves a slider as dragging it does.</summary>
        protected static void Slide(TrackBar bar, int value)
        {
            bar.Value = value;
            Raise(bar, "OnScroll", EventArgs.Empty);
        }

        protected static void WaitFor(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        protected static void ChooseDDS(USBVFO main, string item, int clock, int mult, string button)
        {
            WithDialog<ConfigDDS>(() => Menu(main, item).PerformClick(), dialog =>
            {
                Find<ComboBox>(dialog, "DDSClkcomboBox").SelectedIndex = clock;
                Find<ComboBox>(dialog, "DDSMultcomboBox").SelectedIndex = mult;
                Find<Button>(dialog, button).PerformClick();
            });
        }

        /// <summary>Runs open, which shows a message box, and closes the box.</summary>
        protected static void Dismiss(Action open)
        {
            bool shown = false;
            WithDialog<Form>(open, box => shown = true, form => form.GetType().Name == "MessageBoxForm");
            Assert.True(shown, "no message box");
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, and acts on that dialog from the
        /// dialog's own message loop; the dialog is closed after act if act leaves it open.
        /// </summary>
        protected static void WithDialog<T>(Action open, Action<T> act, Func<T, bool> which = null) where T : Form
        {
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible && (which == null || which(form)));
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
