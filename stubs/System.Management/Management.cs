// Stand-in for the WMI classes of System.Management that calleZo.Data.Auth calls. WMI is a Windows
// service and Mono's System.Management throws NotImplementedException, so this answers the two WMI
// classes the program asks for, Win32_ComputerSystem and Win32_OperatingSystem, from this
// machine's own facts.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace System.Management
{
    /// <summary>
    /// Runs a "SELECT * FROM class" query.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Only the last word of the query is read, so a WHERE clause or a property list is
            // ignored. Any class but the two below gives an empty collection, whereas WMI
            // evaluates the whole query.
            string wmiClass = queryString.Split(' ').Last();
            var result = new ManagementObjectCollection();
            if (wmiClass == "Win32_ComputerSystem")
                result.Add(new ManagementObject(ComputerSystem()));
            else if (wmiClass == "Win32_OperatingSystem")
                result.Add(new ManagementObject(OperatingSystem()));
            return result;
        }

        private static List<PropertyData> ComputerSystem()
        {
            string host = Environment.MachineName;
            // Values come from .NET and Linux files rather than WMI, and Win32_ComputerSystem
            // properties not listed here are absent.
            return new List<PropertyData>
            {
                new PropertyData("Caption", host),
                new PropertyData("Domain", IPGlobalProperties.GetIPGlobalProperties().DomainName),
                new PropertyData("DNSHostName", host),
                new PropertyData("Manufacturer", ReadLine("/sys/class/dmi/id/sys_vendor")),
                new PropertyData("Model", ReadLine("/sys/class/dmi/id/product_name")),
                new PropertyData("Name", host),
                new PropertyData("SystemType", RuntimeInformation.OSArchitecture.ToString()),
                new PropertyData("UserName", Environment.UserName),
            };
        }

        private static List<PropertyData> OperatingSystem()
        {
            string caption = null;
            if (File.Exists("/etc/os-release"))
                caption = File.ReadAllLines("/etc/os-release")
                    .Where(x => x.StartsWith("PRETTY_NAME="))
                    .Select(x => x.Substring("PRETTY_NAME=".Length).Trim('"'))
                    .FirstOrDefault();
            return new List<PropertyData>
            {
                new PropertyData("Caption", caption),
                new PropertyData("Version", ReadLine("/proc/sys/kernel/osrelease") ?? Environment.OSVersion.Version.ToString()),
            };
        }

        /// <summary>
        /// The first line of a file, or null when it cannot be read.
        /// </summary>
        private static string ReadLine(string path)
        {
            try
            {
                return File.ReadAllLines(path).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class ManagementObjectCollection : List<ManagementBaseObject>
    {
    }

    public class ManagementBaseObject
    {
        public PropertyDataCollection Properties { get; }

        public ManagementBaseObject(IEnumerable<PropertyData> properties)
        {
            Properties = new PropertyDataCollection(properties);
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementObject(IEnumerable<PropertyData> properties) : base(properties)
        {
        }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> properties;

        public PropertyDataCollection(IEnumerable<PropertyData> properties)
        {
            this.properties = properties.ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return properties.GetEnumerator();
        }
    }

    public class PropertyData
    {
        public string Name { get; }
        public object Value { get; }

        public PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
