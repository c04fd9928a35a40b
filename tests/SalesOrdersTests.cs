using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calleZo.Data;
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
        private readonly string tag = "S" + Guid.NewGuid().ToString("N").Substring(0, 9);
        private readonly List<Form> forms = new List<Form>();
        private readonly Timer answerer = new Timer { Interval = 100 };
        private int questions;

        public SalesOrdersTests()
        {
            using (var db = new gallenexDB())
            {
                var country = new country { code = tag, description = "Χώρα " + tag };
                var city = new city { code = tag, description = "Πόλη", region = new region { code = tag, description = "Περιοχή", country = country } };
                var unit = new measurementUnit { code = tag, description = "Τεμάχιο " + tag };
                var customer = new customer { code = tag, description = "Πελάτης " + tag, city = city };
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
            answerer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    questions++;
                    Click(Find<Button>(box).First(b => b.Text == "No"));
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            foreach (Form form in Enumerable.Reverse(forms).Where(f => !f.IsDisposed))
                form.Close();
            Pump(200);
            answerer.Dispose();
            using (var db = new gallenexDB())
            {
                db.Database.ExecuteSqlCommand("DELETE l FROM salesOrderLines l JOIN salesOrders o ON o.ID = l.salesOrderID WHERE o.code = @p0", tag);
                foreach (string table in new[] { "salesOrders", "customers", "items", "measurementUnits", "cities", "regions", "countries" })
                    db.Database.ExecuteSqlCommand("DELETE FROM " + table + " WHERE code LIKE @p0", tag + "%");
            }
        }

        [Fact]
        public void OrdersShowCustomerAndLinesAndDoubleClickOpensTheOrder()
        {
            var list = Show(new SalesOrders());
            var grids = Find<DataGridView>(list).ToList();
            DataGridView orders = grids[0], lines = grids[1];
            int row = Enumerable.Range(0, orders.Rows.Count).Single(r => Text(orders, r, "Κωδικός") == tag);
            Assert.Equal("Πελάτης " + tag, Text(orders, row, "Πελάτης"));

            Rectangle cell = orders.GetCellDisplayRectangle(0, row, false);
            Point middle = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Click(orders, middle);
            Assert.Equal(new[] { tag + "1", tag + "2" }, Enumerable.Range(0, lines.Rows.Count).Select(r => Text(lines, r, "Κωδικός Είδους")));
            Assert.Equal("Είδος " + tag + "2", Text(lines, 1, "Περιγραφή Είδους"));

            Click(orders, middle, true);
            var editor = Application.OpenForms.OfType<SalesOrderDataObject>().Single();
            forms.Add(editor);
            Assert.Equal(tag, ((salesOrder)editor.currentItem).code);
            Assert.Same(list.dbContext, editor.dbContext);
            Assert.Equal(0, questions);
        }

        [Fact]
        public void EditorShowsLinesByNameAndRibbonSaveSavesTheComment()
        {
            var db = new gallenexDB();
            var order = db.SalesOrders.Include(o => o.salesOrderLines).Single(o => o.code == tag);
            var editor = Show(new SalesOrderDataObject { dbContext = db, currentItem = order });
            var lines = Find<DataGridView>(editor).First();
            var byNumber = Enumerable.Range(0, lines.Rows.Count).OrderBy(r => Text(lines, r, "ΑΑ")).ToList();
            Assert.Equal(new[] { tag + "1", tag + "2" }, byNumber.Select(r => Text(lines, r, "Κωδικός Είδους")));
            Assert.Equal("Είδος " + tag + "1", Text(lines, byNumber[0], "Περιγραφή Είδους"));
            Assert.Equal("Τεμάχιο " + tag, Text(lines, byNumber[1], "1 Μονάδα Μέτρησης"));

            var comments = Find<DevExpress.XtraEditors.TextEdit>(editor).Single(t => t.Name == "textEdit1");
            Assert.Equal("αρχικό", comments.Text);
            Click(comments, new Point(5, 5));
            comments.Text = "αλλαγμένο σχόλιο";
            Click(Find<Button>(editor).Single(b => b.Text == "Save"));

            using (var check = new gallenexDB())
                Assert.Equal("αλλαγμένο σχόλιο", check.SalesOrders.Single(o => o.code == tag).comments);
            db.Dispose();
        }

        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Point.Empty;
            form.Show();
            Pump(500);
            return form;
        }

        private static string Text(DataGridView grid, int row, string header)
        {
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header);
            return Convert.ToString(grid.Rows[row].Cells[column.Index].FormattedValue);
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in Find<T>(child))
                    yield return inner;
            }
        }

        // The window messages of a left click (down, up) or a double click (down, up, double, up).
        private static void Click(Control control, Point? at = null, bool twice = false)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Point p = at ?? new Point(control.Width / 2, control.Height / 2);
            int[] messages = twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 };
            foreach (int message in messages)
            {
                var m = Message.Create(control.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), (IntPtr)((p.Y << 16) | p.X));
                wndProc.Invoke(control, new object[] { m });
            }
            Pump(300);
        }

        private static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
