/*
 * Defines one line of a sales order: its item and order, three quantities with three unit links,
 * pricing and tax amounts, a line number and an optional line type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class salesOrderLines : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        public Guid itemID { get; set; }
        public virtual item item { get; set; }

        public Guid salesOrderID { get; set; }
        public virtual salesOrder salesOrder { get; set; }

        /// <summary>
        /// The three quantities are independent fields; nothing here converts between them or uses
        /// itemMesUnitFactors.
        /// </summary>
        public Double aqty { get; set; }
        public Double bqty { get; set; }
        public Double transQty { get; set; }

        public Guid measurementUnitAID { get; set; }
        public virtual measurementUnit measurementUnitA { get; set; }

        public Guid measurementUnitBID { get; set; }
        public virtual measurementUnit measurementUnitB { get; set; }

        public Guid measurementUnitTransID { get; set; }
        public virtual measurementUnit measurementUnitTrans { get; set; }

        public int lineNum { get; set; }

        public string comments { get; set; }

        /// <summary>
        /// price, grossValue, discount, netValue, vatValue and lineValue are all stored as set;
        /// this class derives none of them, so callers keep them consistent.
        /// </summary>
        public Double price { get; set; }

        public Double grossValue { get; set; }

        public Double discountPercent { get; set; }

        public Double discount { get; set; }

        public Double netValue { get; set; }

        public Double vatValue { get; set; }

        public Double lineValue { get; set; }

        /// <summary>
        /// Nullable, so a line can carry no type.
        /// </summary>
        public Guid? lineTypeID { get; set; }
        public virtual SalesOrdersLinesType lineType { get; set; }


        /// <summary>
        /// DEFAULT CTR
        /// </summary>
        public salesOrderLines()
        {
            this.ID = Guid.NewGuid();
        }
    }
}
