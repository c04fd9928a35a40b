/*
 * Defines an item record with a code and a description, keyed by a Guid set when constructed; item
 * factors and sales order lines point at it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class item : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }
        
        public string description { get; set; }

        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public item()
        {
            this.ID = Guid.NewGuid();
         
        }
    }
}
