using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Geographic
{
    public partial class Cities : BaseForm
    {
        /// <summary>
        /// List screen of the city rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public Cities()
        {
            InitializeComponent();
            dbContext.Cities.OrderBy(x => x.code).Load();
            dbContext.Regions.OrderBy(x => x.description).Load();

            bsMain.DataSource = dbContext.Cities.Local.ToBindingList();
            regionBindingSource.DataSource = dbContext.Regions.Local.ToBindingList();
        }
    }
}
