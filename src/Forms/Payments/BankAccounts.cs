using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Payments
{
    public partial class BankAccounts : BaseForm
    {
        /// <summary>
        /// List screen of the bankAccount rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public BankAccounts()
        {
            InitializeComponent();
            dbContext.BankAccounts.OrderBy(x => x.code).Load();
            dbContext.Banks.OrderBy(x => x.description).Load();

            bsMain.DataSource = dbContext.BankAccounts.Local.ToBindingList();
            bankBindingSource.DataSource = dbContext.Banks.Local.ToBindingList();
        }
    }
}
