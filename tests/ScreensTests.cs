/*
 * Each case opens a menu form and clicks one of its buttons. It finds the list screen that opened
 * and checks that the row seeded by the constructor is shown with its parent's description. It
 * then adds a row through the screen's "+" button, closes the screen answering Yes, and reads the
 * new row back from the database. The tag is shared with the constructor and Dispose and marks
 * every row the test creates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using calleZo.Data;
using calleZo.Forms.Base;
using calleZo.Forms.Geographic;
using calleZo.Forms.Payments;
using Xunit;

namespace calleZo.Tests
{
    /// <summary>
    /// The six list screens, each opened with its menu button over rows that the test adds to the
    /// gallenex database (countries, regions, cities, banks, bank accounts, payment terms, each
    /// with the test's code) and removes afterwards.
    /// </summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// "G" plus nine hex digits of a new GUID gives each test instance its own ten-character
        /// code.
        /// </summary>
        private readonly string tag = "G" + Guid.NewGuid().ToString("N").Substring(0, 9);

        public ScreensTests()
        {
            using (var db = new gallenexDB())
            {
                var country = new country { code = tag, description = "Χώρα " + tag };
                var region = new region { code = tag, description = "Περιφέρεια " + tag, country = country };
                // Adding the city and the payment term is enough, because their region, country,
                // bank account and bank are reached through navigation properties and inserted by
                // the same SaveChanges.
                db.Cities.Add(new city { code = tag, description = "Πόλη " + tag, region = region });
                var bank = new bank { code = tag, description = "Τράπεζα " + tag };
                var account = new bankAccount { code = tag, description = "Λογαριασμός " + tag, bank = bank };
                db.PaymentTerms.Add(new paymentTerm { code = tag, description = "Όρος " + tag, bankAccount = account });
                db.SaveChanges();
            }
        }

        public void Dispose()
        {
            // Rows are deleted before the rows they reference, and the LIKE pattern also removes
            // the tag + "N" rows the theory adds.
            using (var db = new gallenexDB())
                foreach (string table in new[] { "paymentTerms", "bankAccounts", "banks", "cities", "regions", "countries" })
                    db.Database.ExecuteSqlCommand("DELETE FROM " + table + " WHERE code LIKE @p0", tag + "%");
        }

        [Theory]
        [InlineData(typeof(GeographicMain), "Χώρες", typeof(Countries), null, null, null)]
        [InlineData(typeof(GeographicMain), "Περιφέριες", typeof(Regions), "Χώρα", "countryID", "Χώρα ")]
        [InlineData(typeof(GeographicMain), "Πόλεις", typeof(Cities), "Περιφέρεια", "regionID", "Περιφέρεια ")]
        [InlineData(typeof(PaymentsMain), "Τράπεζες", typeof(Banks), null, null, null)]
        [InlineData(typeof(PaymentsMain), "Τραπεζικοί λογαριασμοί", typeof(BankAccounts), "Τράπεζα", "bankID", "Τράπεζα ")]
        [InlineData(typeof(PaymentsMain), "Τρόπος Πληρωμής", typeof(PaymentTypes), "Τραπεζικός Λογαριασμός", "bankAccountID", "Λογαριασμός ")]
        public void MenuButtonOpensTheScreenWhoseAddedRowIsSavedOnClose(Type menuType, string button, Type screenType, string lookupCaption, string key, string lookupText)
        {
            var menu = Ui.Show((Form)Activator.CreateInstance(menuType));
            try
            {
                Ui.Click(Ui.Find<Button>(menu, button));
                // Fails the case if the button opened no screen of the expected type, or more than
                // one.
                var screen = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == screenType);
                var grid = Ui.Find<DataGridView>(screen).First();
                // Fails unless exactly one grid row carries the tag in its code column.
                int row = Enumerable.Range(0, grid.Rows.Count).Single(r => Ui.Text(grid, r, "Κωδικός") == tag);
                // For Regions the lookup column must show "Χώρα " + tag, the seeded country's
                // description.
                if (lookupCaption != null)
                    Assert.Equal(lookupText + tag, Ui.Text(grid, row, lookupCaption));

                // A new row from the grid's navigator, filled in as the seeded one.
                var rows = (BindingSource)Ui.Find<DevExpress.XtraGrid.GridControl>(screen).Single().DataSource;
                // Read before "+" is clicked, because the new row is then taken from Current.
                object seeded = rows[row];
                Ui.Click(Ui.Find<Button>(screen, "+"));
                object added = rows.Current;
                Type entity = added.GetType();
                // The "N" suffix keeps the code inside Dispose's LIKE pattern.
                entity.GetProperty("code").SetValue(added, tag + "N");
                entity.GetProperty("description").SetValue(added, "Νέα εγγραφή");
                // Copying the key from the seeded row points the new row at the test's own parent.
                if (key != null)
                    entity.GetProperty(key).SetValue(added, entity.GetProperty(key).GetValue(seeded));

                using (var answerer = new MessageBoxAnswerer("Yes"))
                {
                    screen.Close();
                    Ui.Pump(300);
                    // Closing must raise exactly one message box, captioned "Confirmation".
                    Assert.Equal(new[] { "Confirmation" }, answerer.Captions);
                }
                using (var db = new gallenexDB())
                    Assert.Equal("Νέα εγγραφή", ((dynamic)db.Set(entity).Find(((dynamic)added).ID)).description);
            }
            finally
            {
                menu.Close();
                menu.Dispose();
            }
        }
    }
}
