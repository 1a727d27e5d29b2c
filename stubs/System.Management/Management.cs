// Stand-in for System.Management (WMI): Mono's WMI throws NotImplementedException. It answers only
// the Win32_SerialPort class, with one instance per serial port this machine has, and holds only
// the members the program calls.
using System.IO.Ports;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            string[] names = path == "Win32_SerialPort" ? SerialPort.GetPortNames() : new string[0];
            ManagementObject[] items = new ManagementObject[names.Length];
            for (int i = 0; i < names.Length; i++)
                items[i] = new ManagementObject(names[i]);
            return new ManagementObjectCollection(items);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IDisposable
    {
        private readonly ManagementObject[] items;

        internal ManagementObjectCollection(ManagementObject[] items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Length; }
        }

        public void CopyTo(ManagementObject[] array, int index)
        {
            items.CopyTo(array, index);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly string deviceID;

        internal ManagementObject(string deviceID)
        {
            this.deviceID = deviceID;
        }

        public object GetPropertyValue(string propertyName)
        {
            // Any other property name gives null in this stub, whereas System.Management throws
            // ManagementException for a property the object does not have.
            return propertyName == "DeviceID" ? deviceID : null;
        }
    }
}
