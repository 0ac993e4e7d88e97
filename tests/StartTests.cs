/*
 * Runs the real entry point twice, each time in a new AppDomain, and compares what its window
 * shows. ReadAndCloseTheWindow is sent into the domain first. It puts a Forms timer on the thread
 * that then runs Main, so the timer ticks inside Main's message loop. Once the window exists, it
 * stores the title, frequency, status and first three frames in the domain's data and closes the
 * window, which lets ExecuteAssembly return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USB_VFO_Controller.Tests
{
    public class StartTests : Ui
    {
        /// <summary>
        /// Runs the program's entry point in a domain of its own, with the program's .exe.config,
        /// as mono runs the .exe; when its window is up, reads it and closes it.
        /// </summary>
        static string[] RunProgram()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "USB_VFO_Controller.exe");
            AppDomain domain = AppDomain.CreateDomain("USB_VFO_Controller", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = exe + ".config",
            });
            try
            {
                domain.DoCallBack(ReadAndCloseTheWindow);
                domain.ExecuteAssembly(exe);
                // The results come back as a string array through the domain's data.
                return (string[])domain.GetData("seen");
            }
            finally
            {
                // Unloading drops the domain's statics, so each run starts them afresh.
                AppDomain.Unload(domain);
            }
        }

        static void ReadAndCloseTheWindow()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                USBVFO main = Application.OpenForms.OfType<USBVFO>().SingleOrDefault();
                if (main == null)
                    return;
                timer.Stop();
                AppDomain.CurrentDomain.SetData("seen", new[] { main.Text, main.FreqBox.Text, Status(main) }
                    .Concat(Frames(main).Take(3)).ToArray());
                main.Close();
            };
            timer.Start();
        }

        [Fact]
        public void TheProgramStartsAndStartsAgainTheSame()
        {
            string[] first =
            {
                "USB DDS Controller", "7000.000", "No DDS selected- Please select DDS via Config menu.",
                "003E295902", "050100007B", "000000007F",
            };
            Assert.Equal(first, RunProgram());
            // The second run shares the first run's settings folder, so it reads whatever the
            // first run saved, and it must still show the same.
            Assert.Equal(first, RunProgram());
        }
    }
}
