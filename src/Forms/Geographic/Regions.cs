using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Geographic
{
    public partial class Regions : BaseForm
    {
        /// <summary>
        /// List screen of the region rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public Regions()
        {
            InitializeComponent();
            dbContext.Regions.OrderBy(x => x.code).Load();
            dbContext.Countries.OrderBy(x => x.description).Load();

            bsMain.DataSource = dbContext.Regions.Local.ToBindingList();
            countryBindingSource.DataSource = dbContext.Countries.Local.ToBindingList();
        }
    }
}
