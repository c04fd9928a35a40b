/*
 * A stored variable type with a new Guid per instance, a code marked unique by its index
 * attribute, and a description.
 */
using System;
using System.Linq;
using System.Data.Entity;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class variableType : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Index(IsUnique = true)]
        public string code { get; set; }
        public string description { get; set; }
        public variableType()
        {
            ID = Guid.NewGuid();
        }

        private void save(DbContext dbContext)
        {
        }
    }
}
