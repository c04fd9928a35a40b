using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using calleZo.Data;
using calleZo.Forms.Main;
using calleZo.Forms.SalesOrders;
using Xunit;

namespace calleZo.Tests
{
    /// <summary>
    /// SalesOrders and SalesOrderDataObject on screen (DISPLAY, Xvfb) over an order with two lines that
    /// each test adds to the gallenex database and removes afterwards. Clicks are sent to the controls
    /// as the mouse messages a user's click makes; a message box that asks to save is answered "No".
    /// </summary>
    public class SalesOrdersTests : IDisposable
    {
        /// <summary>
        /// Ten characters, "S" plus nine hex digits. Items get tag plus 1 or 2 and one test adds a
        /// customer coded tag plus B, so every seeded code starts with tag and holds no LIKE
        /// wildcard.
        /// </summary>
        private readonly string tag = "S" + Guid.NewGuid().ToString("N").Substring(0, 9);
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own tag, form list and
        /// answerer.
        /// </summary>
        private readonly MessageBoxAnswerer answerer = new MessageBoxAnswerer("No");

        public SalesOrdersTests()
        {
            using (var db = new gallenexDB())
            {
                var country = new country { code = tag, description = "Χώρα " + tag };
                var city = new city { code = tag, description = "Πόλη", region = new region { code = tag, description = "Περιοχή", country = country } };
                var unit = new measurementUnit { code = tag, description = "Τεμάχιο " + tag };
                var customer = new customer { code = tag, description = "Πελάτης " + tag, city = city };
                // The order's whole graph, with its lines, their items and the one shared unit, is
                // inserted by the single Add and SaveChanges below.
                var order = new salesOrder { code = tag, comments = "αρχικό", customer = customer, salesOrderLines = new List<salesOrderLines>() };
                for (int n = 1; n <= 2; n++)
                    order.salesOrderLines.Add(new salesOrderLines
                    {
                        lineNum = n, aqty = n, measurementUnitA = unit, measurementUnitB = unit, measurementUnitTrans = unit,
                        item = new item { code = tag + n, description = "Είδος " + tag + n }
                    });
                db.SalesOrders.Add(order);
                db.SaveChanges();
            }
        }

        public void Dispose()
        {
            // Forms close newest first, so an editor closes before the list that opened it. Forms
            // already disposed, such as an editor closed by Delete, are skipped.
            foreach (Form form in Enumerable.Reverse(forms).Where(f => !f.IsDisposed))
                form.Close();
            Ui.Pump(200);
            // The answerer is disposed only after the forms are closed, so it is still in place
            // for any box raised while they close.
            answerer.Dispose();
            using (var db = new gallenexDB())
            {
                // Lines have no code, so they are found through their order's code and deleted
                // first. The other tables follow children before parents, and LIKE tag% also takes
                // the items and the extra customer.
                db.Database.ExecuteSqlCommand("DELETE l FROM salesOrderLines l JOIN salesOrders o ON o.ID = l.salesOrderID WHERE o.code = @p0", tag);
                foreach (string table in new[] { "salesOrders", "customers", "items", "measurementUnits", "cities", "regions", "countries" })
                    db.Database.ExecuteSqlCommand("DELETE FROM " + table + " WHERE code LIKE @p0", tag + "%");
            }
        }

        [Fact]
        public void OrdersShowCustomerAndLinesAndDoubleClickOpensTheOrder()
        {
            var list = Show(new SalesOrders());
            var grids = Ui.Find<DataGridView>(list).ToList();
            DataGridView orders = grids[0], lines = grids[1];
            // The row is found by its code because other orders may be listed too. Single fails if
            // the seeded order is missing or appears twice.
            int row = Enumerable.Range(0, orders.Rows.Count).Single(r => Ui.Text(orders, r, "Κωδικός") == tag);
            Assert.Equal("Πελάτης " + tag, Ui.Text(orders, row, "Πελάτης"));

            // Clicks the middle of the row's first cell. The second grid must then list exactly
            // the two seeded lines, in order.
            Rectangle cell = orders.GetCellDisplayRectangle(0, row, false);
            Point middle = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Ui.Click(orders, middle);
            Assert.Equal(new[] { tag + "1", tag + "2" }, Enumerable.Range(0, lines.Rows.Count).Select(r => Ui.Text(lines, r, "Κωδικός Είδους")));
            Assert.Equal("Είδος " + tag + "2", Ui.Text(lines, 1, "Περιγραφή Είδους"));

            var editor = OpenOrder(list);
            Assert.Equal(tag, ((salesOrder)editor.currentItem).code);
            Assert.Same(list.dbContext, editor.dbContext);
            Assert.Empty(answerer.Captions);
        }

        [Fact]
        public void EditorShowsLinesByNameAndRibbonSaveSavesTheComment()
        {
            // This test's own context is handed to the editor and disposed only at the end, after
            // the saved comment is checked through a second context.
            var db = new gallenexDB();
            var order = db.SalesOrders.Include(o => o.salesOrderLines).Single(o => o.code == tag);
            var editor = Show(new SalesOrderDataObject { dbContext = db, currentItem = order });
            var lines = Ui.Find<DataGridView>(editor).First();
            var byNumber = Enumerable.Range(0, lines.Rows.Count).OrderBy(r => Ui.Text(lines, r, "ΑΑ")).ToList();
            Assert.Equal(new[] { tag + "1", tag + "2" }, byNumber.Select(r => Ui.Text(lines, r, "Κωδικός Είδους")));
            Assert.Equal("Είδος " + tag + "1", Ui.Text(lines, byNumber[0], "Περιγραφή Είδους"));
            Assert.Equal("Τεμάχιο " + tag, Ui.Text(lines, byNumber[1], "1 Μονάδα Μέτρησης"));

            var comments = Ui.Find<DevExpress.XtraEditors.TextEdit>(editor).Single(t => t.Name == "textEdit1");
            Assert.Equal("αρχικό", comments.Text);
            Ui.Click(comments, new Point(5, 5));
            comments.Text = "αλλαγμένο σχόλιο";
            Ui.Click(Ui.Find<Button>(editor).Single(b => b.Text == "Save"));

            using (var check = new gallenexDB())
                Assert.Equal("αλλαγμένο σχόλιο", check.SalesOrders.Single(o => o.code == tag).comments);
            db.Dispose();
        }

        [Fact]
        public void MainWindowOpensSalesOrdersInATabWhoseCloseSavesPendingChanges()
        {
            var main = Show(new MainForm());
            Ui.Click(Ui.Find<Button>(main, "Παραγγελίες Πωλήσεων"));
            var tabs = Ui.Find<DevExpress.XtraTab.XtraTabControl>(main).Single();
            var page = tabs.TabPages[0];
            Assert.Equal("Παραγγελίες Πωλήσεων", page.Text);
            // The list is taken as the fifth control of the page's first control, so a change to
            // that layout changes what this cast finds.
            var list = (SalesOrders)page.Controls[0].Controls[4];
            // Changed only in the list's context and not saved, so closing the tab must ask;
            // answered Yes, it saves the change.
            list.dbContext.SalesOrders.Local.Single(o => o.code == tag).comments = "από την καρτέλα";

            // The X at the right end of the tab's header.
            answerer.Button = "Yes";
            // The point is the caption's width in the tab's font plus 24 pixels, at height 13, so
            // another font or caption moves it.
            Ui.Click(tabs, new Point(TextRenderer.MeasureText(page.Text, tabs.Font).Width + 24, 13));
            answerer.Button = "No";

            // The page is hidden rather than removed, and exactly one box, captioned Confirmation,
            // was answered.
            Assert.False(page.PageVisible);
            Assert.Equal(new[] { "Confirmation" }, answerer.Captions);
            using (var db = new gallenexDB())
                Assert.Equal("από την καρτέλα", db.SalesOrders.Single(o => o.code == tag).comments);
        }

        [Fact]
        public void SaveDeletesALineRemovedWithTheNavigator()
        {
            var editor = OpenOrder();
            var grid = Ui.Find<DevExpress.XtraGrid.GridControl>(editor).Single();
            // The navigator's "-" button removes the current line. With no prompt shown, the save
            // must leave one of the two lines.
            Ui.Click(Ui.Find<Button>(grid, "-"));
            ClickRibbon(editor, "Save");

            Assert.Empty(answerer.Captions);
            Assert.Equal(1, SavedLines());
        }

        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            return Ui.Show(form);
        }

        /// <summary>
        /// Double-clicks the test's order in SalesOrders, which opens it in the editor.
        /// </summary>
        private SalesOrderDataObject OpenOrder(SalesOrders list = null)
        {
            // With no list given, a new one is shown and recorded, and the first grid found is
            // taken as the orders grid.
            var orders = Ui.Find<DataGridView>(list ?? Show(new SalesOrders())).First();
            int row = Enumerable.Range(0, orders.Rows.Count).Single(r => Ui.Text(orders, r, "Κωδικός") == tag);
            Rectangle cell = orders.GetCellDisplayRectangle(0, row, false);
            Ui.Click(orders, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2), true);
            // The editor is looked up among all open forms by its order's code, and Single fails
            // if none or several opened. It is recorded so that Dispose closes it.
            var editor = Application.OpenForms.OfType<SalesOrderDataObject>().Single(f => ((salesOrder)f.currentItem).code == tag);
            forms.Add(editor);
            return editor;
        }

        private static void ClickRibbon(Form editor, string caption)
        {
            Ui.Click(Ui.Find<Button>(editor, caption));
        }

        /// <summary>
        /// Adds a line with the navigator of the lines grid and gives it the item and units of the
        /// first line, without a line type.
        /// </summary>
        private static salesOrderLines AddLine(SalesOrderDataObject editor)
        {
            var grid = Ui.Find<DevExpress.XtraGrid.GridControl>(editor).Single();
            Ui.Click(Ui.Find<Button>(grid, "+"));
            var lines = (BindingSource)grid.DataSource;
            var first = (salesOrderLines)lines[0];
            var line = (salesOrderLines)lines.Current;
            line.lineNum = 3;
            line.itemID = first.itemID;
            line.measurementUnitAID = line.measurementUnitBID = line.measurementUnitTransID = first.measurementUnitAID;
            return line;
        }

        private int SavedLines()
        {
            // Counted in a fresh context through the order's code, so only saved lines are
            // counted.
            using (var db = new gallenexDB())
                return db.SalesOrderLines.Count(l => l.salesOrder.code == tag);
        }

        [Fact]
        public void SaveStoresAnEditedLineAndAnAddedOneWithoutLineType()
        {
            var editor = OpenOrder();
            ((salesOrder)editor.currentItem).salesOrderLines.Single(l => l.lineNum == 1).aqty = 7;
            AddLine(editor);
            ClickRibbon(editor, "Save");

            using (var db = new gallenexDB())
            {
                var lines = db.SalesOrderLines.Where(l => l.salesOrder.code == tag).OrderBy(l => l.lineNum).ToList();
                Assert.Equal(new[] { 7.0, 2, 0 }, lines.Select(l => l.aqty));
                Assert.Null(lines[2].lineTypeID);
            }
            Assert.Empty(answerer.Captions);
        }

        [Fact]
        public void SaveAndNewShowsANewOrderThatIsNotSavedWithoutCustomer()
        {
            var editor = OpenOrder();
            string next;
            // The code the procedure returns before the click is the one the new order must show.
            using (var db = new gallenexDB())
                next = db.Database.SqlQuery<string>("GetLastOrderCode").Single();
            ClickRibbon(editor, "Save And New");
            Assert.Equal(next, Ui.Find<DevExpress.XtraEditors.TextEdit>(editor, "ctrlCode").Text);

            // Saving a new order without a customer must fail. The box captioned as asserted below
            // is answered OK, and no order with that code may exist.
            answerer.Button = "OK";
            ClickRibbon(editor, "Save");
            answerer.Button = "No";
            Assert.Equal(new[] { "Catch - BaseDataObject" }, answerer.Captions);
            using (var db = new gallenexDB())
                Assert.Equal(0, db.SalesOrders.Count(o => o.code == next));
        }

        [Fact]
        public void ResetChangesKeepsAnAddedLineFromBeingSaved()
        {
            var editor = OpenOrder();
            AddLine(editor);
            // After Reset Changes, Save must not write the added line, so only the two seeded
            // lines remain.
            ClickRibbon(editor, "Reset Changes");
            ClickRibbon(editor, "Save");

            Assert.Equal(2, SavedLines());
        }

        [Fact]
        public void DeleteRemovesTheOrderAndItsLinesAndCloses()
        {
            var editor = OpenOrder();
            ClickRibbon(editor, "Delete");

            // Delete closes the editor itself, so Dispose skips it as already disposed.
            Assert.True(editor.IsDisposed);
            Assert.Equal(0, SavedLines());
            using (var db = new gallenexDB())
                Assert.Equal(0, db.SalesOrders.Count(o => o.code == tag));
        }

        [Fact]
        public void CustomerFieldsShowTheOrdersCustomerAndTheChosenOneIsSaved()
        {
            using (var db = new gallenexDB())
            {
                var city = db.Cities.Single(c => c.code == tag);
                // A second customer in the seeded city, coded tag plus B so that Dispose's LIKE
                // removes it too.
                db.Customers.Add(new customer { code = tag + "B", description = "Άλλος " + tag, email = "b@" + tag, city = city });
                db.SaveChanges();
            }
            var editor = OpenOrder();
            Func<string, string> shown = name => Ui.Find<DevExpress.XtraEditors.TextEdit>(editor, name).Text;
            var lookup = Ui.Find<DevExpress.XtraEditors.SearchLookUpEdit>(editor, "ctrlCustomerCode");
            Assert.Equal(tag, lookup.Text);
            Assert.Equal("Πελάτης " + tag, shown("ctrlCustomerDesc"));
            Assert.Equal("Πόλη", shown("ctrlCity"));
            Assert.Equal("Χώρα " + tag, shown("ctrlCountry"));

            lookup.Focus();
            // Selects the lookup item whose text is the new code, where FindIndex gives -1 if it
            // is missing. The description and email fields must follow the choice.
            lookup.SelectedIndex = lookup.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == tag + "B");
            Assert.Equal("Άλλος " + tag, shown("ctrlCustomerDesc"));
            Assert.Equal("b@" + tag, shown("ctrlEmail"));
            ClickRibbon(editor, "Save");

            // Read back in a fresh context, so the saved order must now refer to customer tag plus
            // B.
            using (var db = new gallenexDB())
                Assert.Equal(tag + "B", db.SalesOrders.Single(o => o.code == tag).customer.code);
        }
    }
}
