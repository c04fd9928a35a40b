/*
 * Describes the running Windows operating system by its Caption and Version.
 * setOperatingSystemProps fills both from the WMI Win32_OperatingSystem class through
 * terminalUtil. getOperatingSystemString writes them as "Caption=…;Version=…;", and the string
 * constructor reads that text back by position.
 */
using System;
using System.Linq;
using System.Management;

namespace calleZo.Data.Auth
{
    public class OperatingSystem
    {
        public string Caption { get; set; }
        public string Version { get; set; }

        public OperatingSystem()
        {

        }
        public OperatingSystem(string Caption, string Version)
        {
            this.Caption = Caption;
            this.Version = Version;
        }

        /// <summary>
        /// Takes the values of key=value fields by position: the first is Caption, the second
        /// Version. With fewer than two fields, both stay null.
        /// </summary>
        public OperatingSystem(string OperatingSystemString)
        {
            // Keeps the text after the first '=' in each field, or the whole field when it has no
            // '=' (IndexOf gives -1, so +1 gives 0). For example, "Caption=X;Version=Y;" gives
            // "X", "Y" and a trailing empty field. A value that contains ';' shifts every later
            // field.
            string[] systemArray = OperatingSystemString.Split(';').Select(x => x.Substring(x.IndexOf('=') + 1)).ToArray();
            if (systemArray.Length >= 2)
            {
                this.Caption = systemArray[0];
                this.Version = systemArray[1];
            }
        }

        public string getOperatingSystemString()
        {
            return "Caption=" + this.Caption+";"
                   +"Version=" + this.Version+";";
        }

        public void setOperatingSystemProps()
        {
            terminalUtil tUtil = new terminalUtil();
            System.Collections.ArrayList operatingSystemArray = tUtil.GetInformation(terminalUtil.commands.Win32_OperatingSystem);
            foreach (PropertyData prop in operatingSystemArray)
            {
                // WMI property names are matched to this class's properties ignoring case, and the
                // declared name is used to look up the property. WMI properties with no
                // counterpart are skipped.
                if (this.GetType().GetProperties().Where(x => x.Name.ToLower() == prop.Name.ToLower()).Count() > 0)
                {
                    string propName = this.GetType().GetProperties().Where(x => x.Name.ToLower() == prop.Name.ToLower()).First().Name;
                    System.Reflection.PropertyInfo pi = this.GetType().GetProperty(propName);
                    if (pi != null && pi.CanWrite)
                    {
                        pi.SetValue(this, prop.Value, null);
                    }
                }
            }
        }
    }
}
