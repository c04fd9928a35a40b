using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Payments
{
    public partial class Banks : BaseForm
    {
        /// <summary>
        /// List screen of the bank rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public Banks()
        {
            InitializeComponent();
            dbContext.Banks.OrderBy(x => x.code).Load();

            bsMain.DataSource = dbContext.Banks.Local.ToBindingList();
        }
    }
}
