// Stand-in for WMI (System.Management), which is a Windows service: Mono's assembly throws
// NotImplementedException. It holds only the members that dBidding calls, and answers the
// one class it asks for, Win32_NetworkAdapterConfiguration, from this machine's real adapters.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass
    {
        // dBidding asks only for Win32_NetworkAdapterConfiguration, so every path gets the adapters.
        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            var adapters = new List<ManagementObject>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                bool hasIP = adapter.GetIPProperties().UnicastAddresses.Any(a =>
                    a.Address.AddressFamily == AddressFamily.InterNetwork || a.Address.AddressFamily == AddressFamily.InterNetworkV6);
                var properties = new Dictionary<string, object>();
                properties["IPEnabled"] = adapter.OperationalStatus == OperationalStatus.Up && mac.Length == 6 && hasIP;
                properties["MacAddress"] = mac.Length == 6 ? string.Join(":", mac.Select(b => b.ToString("X2"))) : null;
                adapters.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(adapters);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }
}
