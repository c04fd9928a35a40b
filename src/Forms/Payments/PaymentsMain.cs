/*
 * Menu window whose three buttons, wired to these handlers in InitializeComponent, each create and
 * modelessly show a new Banks, BankAccounts or PaymentTypes window.
 */
using System;
using System.Windows.Forms;
using calleZo.Forms.Base;
using calleZo.Forms.Payments;
using System.Data.Entity;
using System.Data.Entity.SqlServer;

namespace calleZo.Forms.Payments
{
    public partial class PaymentsMain : BaseForm
    {
        public PaymentsMain()
        {
            // Must run before any click, since it creates the buttons and attaches their Click
            // handlers.
            InitializeComponent();
        }

        #region Events
        private void ctrlBanks_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Banks frm = new Banks();
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void ctrlBankAccount_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            BankAccounts frm = new BankAccounts();
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void ctrlPaymentTerm_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The payment-term button opens PaymentTypes; Show does not block, so the cursor
            // resets while that window stays open.
            PaymentTypes frm = new PaymentTypes();
            frm.Show();
            this.Cursor = Cursors.Default;

        }
        #endregion
    }
}
