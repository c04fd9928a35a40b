/*
 * Defines a bank account with code, description, comments and IBAN that must point at one bank
 * through bankID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class bankAccount : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        public string comments { get; set; }

        [Required(ErrorMessage = "This field is required")]
        public Guid bankID { get; set; }

        /// <summary>
        /// ForeignKey ties this navigation to bankID, so the bank loaded here is the one whose ID
        /// equals bankID.
        /// </summary>
        [ForeignKey("bankID")]
        public virtual bank bank { get; set; }

        public string IBAN { get; set; }

        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public bankAccount()
        {
            this.ID = Guid.NewGuid();
        }


    }
}
