/*
 * Defines a customer with address, contact details and a city link, and fills in its code when
 * constructed by asking the database for one.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class customer : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public bool isActive { get; set; }

        public DateTime activationDate { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        public string street { get; set; }

        public string number { get; set; }

        public Guid cityID { get; set; }
        public virtual city city { get; set; }

        public string postalCode { get; set; }

        public string email { get; set; }

        public string phone1 { get; set; }

        public string phone2 { get; set; }

        public string web { get; set; }

        public string fax { get; set; }

        public string cityArea { get; set; }

        public customer()
        {
            this.ID = Guid.NewGuid();
            this.isActive = true;
            this.activationDate = DateTime.Now;

            // Each construction opens its own context, runs one query and disposes the context
            // before the rows are used.
            gallenexDB dbContext = new gallenexDB ();
            var lresult = dbContext.Database.SqlQuery<string>("GetLastCustomerCode").ToList();
            dbContext.Dispose();
            // The first returned string becomes the code, or "0" when there are no rows; either
            // way it is then uppercased, so c12 becomes C12.
            if (lresult.Count() > 0)
                code = lresult[0];
            else
                code = "0";
            code = code.ToUpper();
        }
    }

}
