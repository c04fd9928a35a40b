/*
 * Defines a region with code and description that belongs to one country through countryID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data
{
    public class region : BaseDataObject, IDataObjectInternal
    {

        public Guid ID { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        [Required(ErrorMessage = "This field is required")]
        public Guid countryID { get; set; }

        /// <summary>
        /// Paired with countryID by the navigation-name-plus-ID convention, as no ForeignKey
        /// attribute is given.
        /// </summary>
        public virtual country  country { get; set; }

        public region() {

            this.ID = Guid.NewGuid();
        }
    }
}
