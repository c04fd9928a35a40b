/*
 * Defines a measurement unit with a code and a description, referenced by item factors and sales
 * order lines, and keyed by a Guid set at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class measurementUnit : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        /// <summary>
        /// DEFAULT CTR 
        /// </summary>
        public measurementUnit()
        {
            this.ID = Guid.NewGuid();
        }
    }
}
