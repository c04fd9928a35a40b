/*
 * Defines a bank record with code, description, BIC and web address, plus an active flag and an
 * activation time that new instances fill in.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class bank : BaseDataObject, IDataObjectInternal
    {
        public Guid ID  { get; set; }

        public string code { get; set; }

        public string description  { get; set; }

        public string bic  { get; set; }

        public string web { get; set; }

        public bool isActive { get; set; }

        public DateTime activationDate { get; set; }

        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public bank()
        {
            this.ID = Guid.NewGuid();
            this.isActive = true;
            // DateTime.Now is local machine time taken at construction, not at the time the record
            // is saved.
            this.activationDate = DateTime.Now;
        }

    }
}
