using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace USB_VFO_Controller.Tests
{
    /// <summary>
    /// The stand-in board (stubs/Board) on a pseudo-terminal that socat links where Linux puts a
    /// USB CDC board. Mono never raises SerialPort.DataReceived: Watch raises it through Mono's
    /// internal SerialPort.OnDataReceived once BytesToRead > 0, from a thread of its own, as the
    /// serial driver does on Windows. The test host needs stubs/ptyline/ptyline.so preloaded.
    /// </summary>
    sealed class BoardLine : IDisposable
    {
        public const string Port = "/dev/ttyACM99";

        readonly Process socat;
        Thread events;
        volatile bool stopping;
        Exception failure;

        public BoardLine(string port = Port)
        {
            // Without it the program's SerialPort.Open fails, and shows a message box.
            if (!(Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyline.so"))
                throw new InvalidOperationException("run the tests with LD_PRELOAD=.../stubs/ptyline/ptyline.so");
            if (File.Exists(port))
                throw new InvalidOperationException(port + " is taken");
            string board = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Board.exe");
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + port + ",raw,echo=0 \"EXEC:mono " + board + "\"")
            {
                UseShellExecute = false,
            });
            for (int i = 0; i < 100 && !File.Exists(port); i++)
                Thread.Sleep(50);
        }

        /// <summary>Raises the main window's DataReceived whenever its port has bytes to read.</summary>
        public void Watch(USBVFO main)
        {
            SerialPort port = (SerialPort)typeof(USBVFO).GetField("USBport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { SerialData.Chars }, null);
            events = new Thread(() =>
            {
                while (!stopping)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            raise.Invoke(port, new[] { chars });
                    }
                    catch (Exception ex) when (port.IsOpen)
                    {
                        failure = ex;
                    }
                    catch (Exception)
                    {
                        // closed under the watch
                    }
                    Thread.Sleep(10);
                }
            }) { IsBackground = true };
            events.Start();
        }

        public void Dispose()
        {
            stopping = true;
            if (events != null)
                events.Join();
            // On SIGTERM socat removes its link and ends the board.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
            if (failure != null)
                throw failure;
        }
    }
}
