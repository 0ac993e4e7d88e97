/*
 * Turns Windows WM_DEVICECHANGE messages into DeviceArrived and DeviceRemoved events. The owning
 * form must pass each window message to WndProc, which checks the message code and the event code
 * in WParam and then raises the matching event. A device node change raises DeviceArrived, and a
 * completed removal raises DeviceRemoved. Other device events raise nothing. Both events carry
 * arguments with an empty DeviceName.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace USBDETECTOR
{
    #region EventArgs class


    /// <summary>
    /// WndProc never sets DeviceName, so subscribers always receive an empty string.
    /// </summary>
    public class USBDetectorEventArgs : EventArgs
    {
        public String DeviceName; 
        
        public USBDetectorEventArgs() : base()
        {
            DeviceName = "";
        }
    }
    #endregion



    #region USBDetector class
    internal class USBDetector : IDisposable
    {
        /// <summary>
        /// These values match the Windows device broadcast constants. Only WM_DEVICECHANGE,
        /// DBT_DEVNODES_CHANGED and DBT_DEVICEREMOVECOMPLETE are tested in WndProc.
        /// </summary>
        const Int32 DBT_DEVTYP_DEVICEINTERFACE = 5;
        const Int32 DBT_DEVTYP_HANDLE = 6;
        const Int32 WM_DEVICECHANGE = 0x0219;
        const Int32 DBT_DEVICEARRIVAL = 0x8000;
        const Int32 DBT_DEVICEQUERYREMOVE = 0x8001;
        const Int32 DBT_DEVICEREMOVECOMPLETE = 0x8004;

        const Int32 DBT_DEVTYP_PORT = 3;
            const Int32 DBT_DEVNODES_CHANGED = 0x0007;
       
        
        public static System.Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("993f7832-6e2d-4a0f-b272-e2c78e74f93e");
        

        /// <summary>
        /// These are P/Invoke signatures for the user32 functions that register and unregister a
        /// window for device notifications.
        /// </summary>
        private class Native
        {
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient,
              IntPtr NotificationFilter, UInt32 Flags);
         
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern UInt32 UnregisterDeviceNotification(IntPtr hHandle);
      
        }

        /// <summary>
        /// Sequential layout with packing 1 and a 256-character inline Unicode name gives a fixed
        /// unmanaged size, so it can be marshalled as a notification filter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
       public class DeviceBroadcastInterface
        {
            public Int32 Size;
            public Int32 DeviceType;
            public Int32 Reserved;
            public System.Guid ClassGuid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Name;
        }


        /// <summary>
        /// This is the header shared by every device broadcast structure. dbch_devicetype tells
        /// which larger structure follows it.
        /// </summary>
        public  struct DEV_BROADCAST_HDR
        {
            public Int32 dbch_size;
            public Int32 dbch_devicetype;
            public Int32 dbch_reserved;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
        public struct DEV_BROADCAST_PORT
        {
            public Int32 dbcp_size;
            public Int32 dbcp_devicetype;
            public Int32 dbcp_reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string dbcp_name;
        }

        public struct DEV_BROADCAST_HANDLE
        {
            public Int32 dbch_size;
            public Int32 dbch_devicetype;
            public Int32 dbch_reserved;
            public IntPtr dbch_handle;
            public IntPtr dbch_hdevnotify;
            public System.Guid dbch_eventguid;
            public Int64 dbch_nameoffset;
            public byte dbch_data;
            public byte dbch_data1;
        }

        /// <summary>
        /// Both events use USBDetectorEventHandler and are raised only from WndProc.
        /// </summary>
        public event USBDetectorEventHandler DeviceArrived;
        public event USBDetectorEventHandler DeviceRemoved;

        public USBDetector(System.Windows.Forms.Control control)
        {
            
        }
       

        public void Dispose()
        {
            
        }


        /// <summary>
        /// The message is only read here, and base processing is left to the caller's own WndProc.
        /// </summary>
        public void WndProc(ref Message m)
        {
           
            if (m.Msg == WM_DEVICECHANGE)
            {
              
                // WParam holds the device event code. DBT_DEVICEARRIVAL and DBT_DEVICEQUERYREMOVE
                // match no case, so no event is raised for them.
                switch (m.WParam.ToInt32())
                {
                    // Windows sends DBT_DEVNODES_CHANGED for any change to the device tree,
                    // including arrivals, and it carries no device data.
                    case DBT_DEVNODES_CHANGED:
                        {

                            // Copying the delegate to a local before the null check means an
                            // unsubscribe between the check and the call cannot leave a null
                            // delegate to invoke.
                            USBDetectorEventHandler handler = this.DeviceArrived;
                            if (handler != null)
                            { USBDetectorEventArgs args = new USBDetectorEventArgs();
                                handler(this, args);
                            }
                            break;
                        }

                    case DBT_DEVICEREMOVECOMPLETE:
                        {

                            USBDetectorEventHandler handler = this.DeviceRemoved;
                            if (handler != null)
                            {
                                USBDetectorEventArgs args = new USBDetectorEventArgs();
                                handler(this, args);
                            }
                            break;
                        }
                }
            }
        }
    }
    #endregion

    #region USBDetectorEventHandler delegate
    /// <summary>
    /// Event handler delegate
    /// </summary>
    public delegate void USBDetectorEventHandler(object sender, USBDetectorEventArgs e);
    #endregion
}
