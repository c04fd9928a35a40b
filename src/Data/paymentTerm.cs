using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    /// <summary>
    /// Payment term linked to one bank account.
    /// </summary>
    public class paymentTerm : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        public string comments { get; set; }

        /// <summary>
        /// The key is a nullable Guid, so a payment term can exist without a bank account.
        /// </summary>
        public Guid? bankAccountID { get; set; }

        public virtual bankAccount bankAccount { get; set; }


        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public paymentTerm()
        {
            this.ID = Guid.NewGuid();
        }
    }
}
