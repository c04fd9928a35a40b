using System.Data.Entity;
using System.Linq;
using calleZo.Forms.Base;

namespace calleZo.Forms.Payments
{
    public partial class PaymentTypes : BaseForm
    {
        /// <summary>
        /// List screen of the paymentTerm rows. Rows added, edited or removed in the grid are saved
        /// when the window closes and the user answers Yes.
        /// </summary>
        public PaymentTypes()
        {
            InitializeComponent();
            dbContext.PaymentTerms.OrderBy(x => x.code).Load();
            dbContext.BankAccounts.OrderBy(x => x.description).Load();

            bsMain.DataSource = dbContext.PaymentTerms.Local.ToBindingList();
            bankAccountBindingSource.DataSource = dbContext.BankAccounts.Local.ToBindingList();
        }
    }
}
