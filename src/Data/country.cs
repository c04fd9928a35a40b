/*
 * Defines a country record with code, description and a short description, keyed by a Guid made at
 * construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class country : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; } 

        public string description { get; set; }

        public string shortDesc { get; set; }

        public country()
        {
            // Each instance, even one that is never saved, takes a fresh key.
            this.ID = Guid.NewGuid();
        }


        private void save(System.Data.Entity.DbContext dbContext)
        {
            
        }
    }
}
