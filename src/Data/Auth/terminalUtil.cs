using System.Collections;
using System.Management;

namespace calleZo.Data.Auth
{
    /// <summary>
    /// Reads the properties of a WMI class for terminal, ComputerSystem and OperatingSystem.
    /// </summary>
    public class terminalUtil
    {
        /// <summary>
        /// The WMI classes that can be asked for; each name is the class queried.
        /// </summary>
        public enum commands
        {
            Win32_ComputerSystem,
            Win32_OperatingSystem
        }

        /// <summary>
        /// Returns the PropertyData of every instance of the WMI class, in one list.
        /// </summary>
        public ArrayList GetInformation(commands command)
        {
            ArrayList returnValue = new ArrayList();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + command.ToString());
            foreach (ManagementObject managementObject in searcher.Get())
            {
                foreach (PropertyData prop in managementObject.Properties)
                    returnValue.Add(prop);
            }
            return returnValue;
        }
    }
}
