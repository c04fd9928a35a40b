/*
 * Records a working session for this workstation. The constructor resolves the client that matches
 * the terminal string, saving a new one if none exists, and stamps start with the local time. stop
 * keeps its default value until something else sets it.
 */
using System;
using System.Linq;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace calleZo.Data.Auth
{
    public class formSession : BaseDataObject,IDataObjectInternal
    {
        public Guid ID { get; set; }
        [Required(ErrorMessage = "This field is required")]
        public Guid clientID { get; set; }
        public virtual client client { get; set; }
        public DateTime start { get; set; }
        public DateTime stop { get; set; }
        
        /// <summary>
        /// Needs a live context. Building a formSession can write a client to the database
        /// immediately, before the session itself is saved.
        /// </summary>
        public formSession(gallenexDB dbContext)
        {
            ID = Guid.NewGuid();
            this.client = GetClient(dbContext);
            this.start = DateTime.Now;
            
        }

        /// <summary>
        /// Reuses the client whose terminalString equals this workstation's. Otherwise it adds a
        /// new client and saves it.
        /// </summary>
        private client GetClient(gallenexDB dbContext)
        {
            // Creating a terminal runs the WMI queries again on each call.
            terminal t = new terminal();
            string terminalString = t.getTerminalString();
            client returnValue;
            // If several clients share the string, the first one returned is used.
            if (dbContext.Clients.Where(x => x.terminalString == terminalString).Count() <= 0)
            {
                returnValue = new client();
                returnValue.terminalString = terminalString;
                dbContext.Clients.Add(returnValue);
                dbContext.SaveChanges();
            }
            else
                returnValue = dbContext.Clients.Where(x => x.terminalString == terminalString).FirstOrDefault();
            return returnValue;
        }
    }
}
