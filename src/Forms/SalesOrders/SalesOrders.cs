/*
 * Lists sales orders in a master grid, with each order's lines as a detail level, all read from
 * the shared dbContext. Double-clicking an order first runs the pending-changes prompt on that
 * context. It then opens the order in a SalesOrderDataObject form.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using calleZo.CodeUtils;
using calleZo.Data;
using calleZo.Forms.Base;

namespace calleZo.Forms.SalesOrders
{
    public partial class SalesOrders : BaseForm
    {
        public SalesOrders()
        {
            InitializeComponent();
            // The loads run one after the other on the one context, before the grids are bound to
            // the Local collections; ToBindingList tracks Local.
            dbContext.SalesOrders.OrderBy(x => x.activationDate).Load();
            // Loading the lines as well puts them in the context beside their orders, for the
            // "salesOrderLines" detail level to show.
            dbContext.SalesOrderLines.OrderBy(x => x.lineNum).Load();
            dbContext.Items.OrderBy(x => x.description).Load();
            dbContext.Customers.OrderBy(x => x.description).Load();
            dbContext.MeasurementUnits.OrderBy(x => x.description).Load();

            bsMain.DataSource = dbContext.SalesOrders.Local.ToBindingList();
            customerBindingSource.DataSource = dbContext.Customers.Local.ToBindingList();
            itemBindingSource.DataSource = dbContext.Items.Local.ToBindingList();
            measurementUnitBindingSource.DataSource = dbContext.MeasurementUnits.Local.ToBindingList();
        }

        private void grvMain_DoubleClick(object sender, EventArgs e)
        {
            var focussedRowHandle = (sender as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
            // The "as" cast makes current null when the focused row is not a salesOrder.
            var current = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(focussedRowHandle) as calleZo.Data.salesOrder;

            Cursor = Cursors.WaitCursor;
            var utility = new Utility(dbContext);
            utility.askForChanges();

            var frm = new SalesOrderDataObject();
            // The form gets this same context, so its edits land in the Local collections this
            // grid is bound to.
            frm.dbContext = this.dbContext;
            frm.currentItem = current;
            frm.Show();

            // Show is non-modal, so the cursor resets as soon as the form opens.
            Cursor = Cursors.Default;
        }
    }
}
