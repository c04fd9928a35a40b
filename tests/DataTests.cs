/*
 * Checks three behaviours of gallenexDB against the live database: saving the changes of one
 * entity type only, the code a new customer or order starts with, and reading back a null optional
 * foreign key. Each test writes through one context and checks through a new one, so values come
 * from the database rather than from entities the first context still tracks. Cleanup sits in
 * finally, so it runs even when an assertion fails, and Remove uses a further context for each set
 * of rows.
 */
using System;
using System.Data.Entity;
using System.Linq;
using calleZo.Data;
using Xunit;

namespace calleZo.Tests
{
    /// <summary>
    /// gallenexDB against the MariaDB database "gallenex" (scripts/setup-db.sh). Every test uses
    /// codes of its own and removes the rows it added.
    /// </summary>
    public class DataTests
    {
        private static string NewCode()
        {
            // An 11-character code, "T" plus the first 10 hex digits of a new Guid, so tests and
            // repeated runs do not collide.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void Remove<T>(Func<gallenexDB, IQueryable<T>> rows) where T : class
        {
            using (var db = new gallenexDB())
            {
                // The rows are loaded first because RemoveRange takes tracked entities. An empty
                // query removes nothing, and SaveChanges then writes nothing.
                db.Set<T>().RemoveRange(rows(db).ToList());
                db.SaveChanges();
            }
        }

        [Fact]
        public void SaveChangesOfOneTypeLeavesOtherChangesPending()
        {
            string code = NewCode();
            try
            {
                using (var db = new gallenexDB())
                {
                    var pendingItem = new item { code = code };
                    db.Banks.Add(new bank { code = code });
                    db.Items.Add(pendingItem);

                    // Two entities are pending but only the bank is written. The count is 1, and
                    // the item must still be Added afterwards.
                    Assert.Equal(1, db.SaveChanges<bank>());

                    Assert.Equal(EntityState.Added, db.Entry(pendingItem).State);
                    using (var other = new gallenexDB())
                    {
                        Assert.Equal(1, other.Banks.Count(b => b.code == code));
                        Assert.Equal(0, other.Items.Count(i => i.code == code));
                    }
                    // The plain SaveChanges then writes the item that was left pending, again one
                    // row.
                    Assert.Equal(1, db.SaveChanges());
                }
            }
            finally
            {
                Remove(db => db.Banks.Where(b => b.code == code));
                Remove(db => db.Items.Where(i => i.code == code));
            }
        }

        [Fact]
        public void NewCustomerAndOrderTakeTheCodeAfterTheHighestNumericOne()
        {
            string code = NewCode();
            // Starts 1000 above the code a new entity gets now, so the test's numeric code is the
            // highest. long.Parse throws if that code is not a whole number.
            long customerCode = long.Parse(new customer().code) + 1000;
            long orderCode = long.Parse(new salesOrder().code) + 1000;
            try
            {
                using (var db = new gallenexDB())
                {
                    var country = new country { code = code };
                    var city = new city { code = code, region = new region { code = code, country = country } };
                    var numbered = new customer { code = customerCode.ToString(), description = code, city = city };
                    db.Customers.Add(numbered);
                    // A larger number with a letter after it, which the expected next code
                    // ignores. For example, if new customer().code is "120", then customerCode is
                    // 1120, this code is "6120X" and the next code must be "1121".
                    db.Customers.Add(new customer { code = (customerCode + 5000) + "X", description = code, city = city });
                    db.SalesOrders.Add(new salesOrder { code = orderCode.ToString(), comments = code, customer = numbered });
                    db.SaveChanges();
                }

                Assert.Equal((customerCode + 1).ToString(), new customer().code);
                Assert.Equal((orderCode + 1).ToString(), new salesOrder().code);
            }
            finally
            {
                // Rows go children first: orders, then the customers they refer to, then city,
                // region and country.
                Remove(db => db.SalesOrders.Where(o => o.comments == code));
                Remove(db => db.Customers.Where(c => c.description == code));
                Remove(db => db.Cities.Where(c => c.code == code));
                Remove(db => db.Regions.Where(r => r.code == code));
                Remove(db => db.Countries.Where(c => c.code == code));
            }
        }

        [Fact]
        public void MissingOptionalForeignKeyReadsBackAsNull()
        {
            string code = NewCode();
            try
            {
                using (var db = new gallenexDB())
                {
                    db.PaymentTerms.Add(new paymentTerm { code = code });
                    db.SaveChanges();
                }
                using (var db = new gallenexDB())
                {
                    // Filtering on bankAccountID == null in a fresh context checks that the
                    // missing key was stored as NULL and can be matched that way.
                    var term = db.PaymentTerms.Single(t => t.code == code && t.bankAccountID == null);
                    Assert.Null(term.bankAccount);
                }
            }
            finally
            {
                Remove(db => db.PaymentTerms.Where(t => t.code == code));
            }
        }
    }
}
