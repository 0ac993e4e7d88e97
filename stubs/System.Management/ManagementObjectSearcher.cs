// Stand-in for WMI (System.Management), a Windows service that these machines lack; Mono's own
// ManagementObjectSearcher.Get() throws NotImplementedException. It answers only
// "Select * from Win32_SerialPort", with one object per port that SerialPort.GetPortNames() lists.
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public List<ManagementObject> Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (!query.EndsWith("Win32_SerialPort", StringComparison.OrdinalIgnoreCase))
                return found;
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                // Linux names USB serial devices ttyUSB* and USB CDC devices ttyACM*.
                bool usb = ports[i].Contains("ttyUSB") || ports[i].Contains("ttyACM");
                ManagementObject port = new ManagementObject();
                port.properties["PNPDeviceID"] = (usb ? "USB\\" : "ACPI\\") + ports[i];
                port.properties["Name"] = ports[i] + " (COM" + (i + 1) + ")";
                found.Add(port);
            }
            return found;
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object GetPropertyValue(string propertyName)
        {
            object value;
            return properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }
}
