/*
 * Defines a city with code and description that belongs to one region through regionID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class city : BaseDataObject, IDataObjectInternal
    {

        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        [Required(ErrorMessage = "This field is required")]
        public Guid regionID { get; set; }
        /// <summary>
        /// There is no ForeignKey attribute here; EF pairs this with regionID by the
        /// navigation-name-plus-ID convention.
        /// </summary>
        public virtual region region { get; set; }

        public city()
        {
            this.ID = Guid.NewGuid();
        }
    }
}
