/*
 * Links one item to two measurement units, A and B, and stores a factor between them as a Double.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class itemMesUnitFactors : BaseDataObject, IDataObjectInternal
    {
        public Guid ID { get; set; }

        [Required(ErrorMessage = "This field is required")]
        public Guid itemID { get; set; }
        public virtual item item { get; set; }
        
        [Required(ErrorMessage = "This field is required")]
        public Guid measurementUnitAID { get; set; }
        /// <summary>
        /// Both units point into measurementUnit; each navigation pairs with its key by its name
        /// plus ID.
        /// </summary>
        public virtual measurementUnit measurementUnitA { get; set; }


        [Required(ErrorMessage = "This field is required")]
        public Guid measurementUnitBID { get; set; }
        public virtual measurementUnit measurementUnitB { get; set; }

        /// <summary>
        /// The factor is stored as given; nothing here relates it to the units or limits its range.
        /// </summary>
        public Double factor { get; set; }

        public itemMesUnitFactors()
        {
            this.ID = Guid.NewGuid();
        }
    }
}
