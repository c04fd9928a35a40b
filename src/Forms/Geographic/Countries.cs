using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Geographic
{
    public partial class Countries : BaseForm
    {
        /// <summary>
        /// List screen of the country rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public Countries()
        {
            InitializeComponent();
            dbContext.Countries.OrderBy(x => x.code).Load();

            bsMain.DataSource = dbContext.Countries.Local.ToBindingList();
        }
    }
}
