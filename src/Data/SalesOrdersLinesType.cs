/*
 * Defines a line type record with a code and a description, which sales order lines may reference
 * through an optional key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class SalesOrdersLinesType : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public SalesOrdersLinesType()
        {
            // A new random Guid, so the key exists before any save.
            this.ID = Guid.NewGuid();
        }
    }
}
