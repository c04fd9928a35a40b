/*
 * Describes the local machine through nine values from the WMI Win32_ComputerSystem class.
 * setComputerSystemProps fills them from the query results, and getComputerSystemString writes
 * them as semicolon-separated key=value fields in a fixed order. The string constructor parses
 * that text back by position only, so the writer and the reader must keep the same order. Together
 * with OperatingSystem, this text forms the terminal string that identifies a client.
 */
using System;
using System.Collections;
using System.Linq;
using System.Management;

namespace calleZo.Data.Auth
{
    public class ComputerSystem
    {
        public string caption { get; set; }
        public string domain { get; set; }
        public string DNSHostName { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string name { get; set; }
        public string primaryOwnerName { get; set; }
        public string systemType { get; set; }
        public string UserName { get; set; }

        public ComputerSystem()
        {

        }

        /// <summary>
        /// Arguments are taken in the same order that getComputerSystemString writes the fields.
        /// </summary>
        public ComputerSystem(string caption,string domain,string DNSHostName, string manufacturer, string model, string name, string primaryOwnerName, string systemType, string UserName)
        {
            this.caption = caption;
            this.domain = domain;
            this.DNSHostName = DNSHostName;
            this.manufacturer = manufacturer;
            this.model = model;
            this.name = name;
            this.primaryOwnerName = primaryOwnerName;
            this.systemType = systemType;
            this.UserName = UserName;
        }

        /// <summary>
        /// Every field ends with ';', so splitting the result gives ten fields, the last one empty.
        /// The string constructor needs at least nine fields. A value that contains ';' or '='
        /// shifts or cuts the fields that follow when the text is parsed back.
        /// </summary>
        public string getComputerSystemString()
        {
            return "caption=" + this.caption +
                                    ";domain=" + this.domain +
                                    ";DNSHostName=" + this.DNSHostName +
                                    ";manufacturer=" + this.manufacturer +
                                    ";model=" + this.model +
                                    ";name=" + this.name +
                                    ";primaryOwnerName=" + this.primaryOwnerName +
                                    ";systemType=" + this.systemType +
                                    ";UserName=" + this.UserName + ";";
        }

        /// <summary>
        /// For each WMI property, finds a property of this class whose name matches ignoring case.
        /// For example, WMI "Domain" sets domain and "UserName" sets UserName. WMI properties
        /// without a counterpart, and properties that are not writable, are skipped. The WMI value
        /// is assigned as it comes, so it can be null.
        /// </summary>
        public void setComputerSystemProps()
        {
            terminalUtil tUtil = new terminalUtil();
            ArrayList computerSystemArray = tUtil.GetInformation(terminalUtil.commands.Win32_ComputerSystem);
            foreach (PropertyData prop in computerSystemArray)
            {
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

        /// <summary>
        /// Splits on ';' and assigns the values of the first nine key=value fields by position, as
        /// getComputerSystemString writes them. With fewer than nine fields, every property stays
        /// null.
        /// </summary>
        public ComputerSystem(string ComputerSystemString)
        {
            // Keeps the text after the first '=' in each field, or the whole field when it has no
            // '='.
            string[] computerSystemArray = ComputerSystemString.Split(';').Select(x => x.Substring(x.IndexOf('=') + 1)).ToArray();
            if (computerSystemArray.Length >= 9)
            {
                this.caption = computerSystemArray[0];
                this.domain = computerSystemArray[1];
                this.DNSHostName = computerSystemArray[2];
                this.manufacturer = computerSystemArray[3];
                this.model = computerSystemArray[4];
                this.name = computerSystemArray[5];
                this.primaryOwnerName = computerSystemArray[6];
                this.systemType = computerSystemArray[7];
                this.UserName = computerSystemArray[8];
            }
        }
    }
}
