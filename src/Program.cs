using System;
using System.Windows.Forms;

namespace USB_VFO_Controller
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Text rendering stays compatible (GDI+): under Mono the other renderer leaves the
            // bold frequency display blank.
            Application.EnableVisualStyles();
            Application.Run(new USBVFO());
        }
    }
}
