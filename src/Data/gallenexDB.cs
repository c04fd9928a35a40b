/*
 * The Entity Framework 6 context for the MySQL database. It lists each entity set, adjusts the
 * model, and customises saving. The SaveChanges override deletes sales order lines that belong to
 * no order. SaveChanges<TEntity> saves only the pending changes of one type by hiding all other
 * changes, saving, and then restoring them.
 */
using MySql.Data.MySqlClient;
using System.Linq;
using calleZo.Data.Auth;
using System.Data.Entity;
using MySql.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace calleZo.Data
{
    [DbConfigurationType(typeof(MySqlEFConfiguration))]
    public class gallenexDB:DbContext
    {
        public DbSet<itemMesUnitFactors> ItemMesUnitFactors { get; set; }
        public DbSet<formSession> FormSessions { get; set; }
        public DbSet<client> Clients { get; set; }
        public DbSet<SalesOrdersLinesType> SalesOrdersLinesTypes { get; set; }
        public DbSet<variableType> VariableTypes { get; set; }
        public DbSet<pintingCalculatorPrm> PintingCalculatorPrms { get; set; }
        public DbSet<paymentTerm> PaymentTerms { get; set; }
        public DbSet<bankAccount> BankAccounts { get; set; }
        public DbSet<bank> Banks { get; set; }
        public DbSet<measurementUnit> MeasurementUnits { get; set; }
        public DbSet<salesOrderLines> SalesOrderLines { get; set; }
        public DbSet<salesOrder> SalesOrders { get; set; }
        public DbSet<item> Items { get; set; }
        public DbSet<country> Countries { get; set; }
        public DbSet<city> Cities { get; set; }
        public DbSet<customer> Customers { get; set; }
        public DbSet<region> Regions { get; set; }
        public gallenexDB(string connection):base(connection)
        {

        }
        /// <summary>
        /// Connects with the connection string stored in the project resources.
        /// </summary>
        public gallenexDB():base(Resource.connectionStringLiveNuc)
        {

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // lineTypeID and bankAccountID may hold no value, so a line without a type and a
            // payment term without an account can both be stored.
            modelBuilder.Entity<salesOrderLines>().Property(p => p.lineTypeID).IsOptional();
            modelBuilder.Entity<paymentTerm>().Property(p => p.bankAccountID).IsOptional();
            // Every line requires an order, linked through salesOrderID, and an order owns its
            // lines collection.
            modelBuilder.Entity<salesOrder>().HasMany(g => g.salesOrderLines).WithRequired(s => s.salesOrder).HasForeignKey(s => s.salesOrderID);
            modelBuilder.Entity<variableType>().Property(p => p.code).HasColumnType("varchar");
            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// A line taken out of its order's lines belongs to no order, so the save deletes it.
        /// </summary>
        public override int SaveChanges()
        {
            // ToList takes the matching entries before any state changes.
            foreach (var line in ChangeTracker.Entries<salesOrderLines>().Where(x => (x.State == EntityState.Modified || x.State == EntityState.Added) && x.Entity.salesOrder == null).ToList())
                line.State = EntityState.Deleted;
            return base.SaveChanges();
        }

        /// <summary>
        /// Entries count as TEntity when their type is TEntity or derives from it, so lazy-loading
        /// proxies are included. For example, with one added customer and one modified item,
        /// SaveChanges&lt;item&gt;() marks the customer Unchanged, saves the item, and then sets
        /// the customer back to Added.
        /// </summary>
        public int SaveChanges<TEntity>() where TEntity : class
        {
            //takes entities which are not in the passed type and sets their state to unchanged so they don't get saved
            var query = from s in ChangeTracker.Entries()
                            .Where(x => !typeof(TEntity).IsAssignableFrom((x.Entity).GetType())
                                        && x.State != EntityState.Unchanged)
                        group s by s.State into g
                        select g;
            // The grouping is materialised here because the next loop sets these entries to
            // Unchanged, and a lazy query would then find nothing.
            var states=query.ToList();
            
            foreach (var entry in ChangeTracker.Entries().Where(x => !typeof(TEntity).IsAssignableFrom((x.Entity).GetType())))
            {

                entry.State = EntityState.Unchanged;
            }
            // Goes through the override, so only orphan lines of TEntity can be deleted, since
            // every other entry is now Unchanged.
            int fs = SaveChanges();

            foreach (var entryGroup in states)
            {
                foreach (var entry in entryGroup)
                {
                    // Puts each hidden entry back in the state it had before the save, so its
                    // changes stay pending in the context.
                    entry.State = entryGroup.Key;
                }
            }

            return fs;
        }
    }
}
