/*
 * Defines a sales order header for one customer, with a payable amount, comments and its lines,
 * and takes its code from a database query when constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class salesOrder : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public string code { get; set; }

        public bool isActive { get; set; }

        public DateTime activationDate { get; set; }

        public DateTime officialDate { get; set; }

        [Required(ErrorMessage = "This field is required")]
        public Guid customerID { get; set; }
        
        public virtual customer customer { get; set; }

        public Double payable { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public List<salesOrderLines> salesOrderLines { get; set; }

        public string comments { get; set; }

        public salesOrder()
        {
            this.ID = Guid.NewGuid();
            this.isActive = true;
            this.activationDate = DateTime.Now;
            // These are two separate DateTime.Now reads, so the two dates can differ by a few
            // ticks.
            this.officialDate = DateTime.Now;
            
            gallenexDB dbContext = new gallenexDB();
            var lresult = dbContext.Database.SqlQuery<string>("GetLastOrderCode").ToList();
            dbContext.Dispose();
            // The first row becomes the code, or "0" when the query returns none, and the result
            // is then uppercased, as in the customer constructor.
            if (lresult.Count() > 0)
                code = lresult[0];
            else
                code = "0";
            code = code.ToUpper();


        }
    }
}
