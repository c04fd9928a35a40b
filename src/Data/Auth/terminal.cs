/*
 * Builds a description of the current machine. The constructor creates both parts and fills them
 * from WMI before anything reads them. getTerminalString joins their strings with " | ", which
 * gives the text that client.terminalString is matched against.
 */
using System;

namespace calleZo.Data.Auth
{
    public class terminal
    {
        public ComputerSystem computerSystem { get; set; }
        public OperatingSystem operatingSystem { get; set; }

        private void setTerminalData()
        {
            this.computerSystem.setComputerSystemProps();
            this.operatingSystem.setOperatingSystemProps();
        }

        public string getTerminalString()
        {
            string retValue = string.Empty;
            retValue += computerSystem.getComputerSystemString();
            retValue += " | " + operatingSystem.getOperatingSystemString();
            return retValue;
        }

        public terminal()
        {
            computerSystem = new ComputerSystem();
            operatingSystem = new OperatingSystem();
            // Must run after both objects are assigned, because setTerminalData calls methods on
            // them.
            setTerminalData();
        }
    }
}
