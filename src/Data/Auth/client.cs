/*
 * A stored workstation record, keyed by a new Guid and identified by terminalString, the text that
 * describes its hardware and operating system.
 */
using System;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data.Auth
{
    public class client : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }
        public string terminalString { get; set; }
        public client()
        {
            ID = Guid.NewGuid();
            this.terminalString = string.Empty;
        }
    }
}
