/*
 * Holds one named parameter, with a code and a description, whose value is kept as text alongside
 * a link to a variableType record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class pintingCalculatorPrm : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        /// <summary>
        /// Stored as a string whatever valType is; this class does no conversion.
        /// </summary>
        public string value { get; set; }

        public Guid valTypeID { get; set; }

        public virtual variableType valType { get; set; }

        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public pintingCalculatorPrm()
        {
            this.ID = Guid.NewGuid();
        }

    }
}
