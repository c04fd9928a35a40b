/*
 * Creates the paymentTerms, bankAccounts and banks tables, and adds officialDate, customerID and
 * payable columns to salesOrders. The new tables are chained by foreign keys: a payment term
 * points to a bank account, and a bank account points to a bank. Down reverses Up. It drops the
 * foreign keys and indexes before the columns and tables they depend on, so Up and Down must be
 * changed together.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public partial class add_PaymentTerm_bankAccount_bank_add_attsToSalesOrders : DbMigration
    {
        public override void Up()
        {
            // bankAccountID is nullable, so a payment term can exist without a bank account; the
            // index backs the foreign key lookup.
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        description = c.String(nullable: false, maxLength: 255),
                        firstPartPercent = c.String(nullable: false, maxLength: 255),
                        secondPartPercent = c.String(nullable: false, maxLength: 255),
                        bankAccountID = c.Guid(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.bankAccounts", t => t.bankAccountID)
                .Index(t => t.bankAccountID);
            
            // bankID is required, and cascadeDelete means deleting a bank also deletes its bank
            // accounts.
            CreateTable(
                "dbo.bankAccounts",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        accountNo = c.String(nullable: false, maxLength: 255),
                        description = c.String(nullable: false, maxLength: 255),
                        note = c.String(nullable: false, maxLength: 255),
                        bankID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.banks", t => t.bankID, cascadeDelete: true)
                .Index(t => t.bankID);
            
            CreateTable(
                "dbo.banks",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(nullable: false, maxLength: 255),
                        branchNumber = c.String(nullable: false, maxLength: 255),
                        branchName = c.String(nullable: false, maxLength: 255),
                        note = c.String(nullable: false, maxLength: 255),
                        isActive = c.Boolean(nullable: false),
                        createdAt = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.ID);
            
            // These columns are non-nullable, so rows already in salesOrders must be given values
            // when the columns are added.
            AddColumn("dbo.salesOrders", "officialDate", c => c.DateTime(nullable: false, precision: 0));
            // Existing rows need customerID values that match dbo.customers.ID, or adding the
            // foreign key below fails.
            AddColumn("dbo.salesOrders", "customerID", c => c.Guid(nullable: false));
            AddColumn("dbo.salesOrders", "payable", c => c.Double(nullable: false));
            CreateIndex("dbo.salesOrders", "customerID");
            // With cascadeDelete, removing a customer removes that customer's sales orders.
            AddForeignKey("dbo.salesOrders", "customerID", "dbo.customers", "ID", cascadeDelete: true);
        }
        
        /// <summary>
        /// Foreign keys go first because a referenced column or table cannot be dropped while a
        /// constraint still uses it.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropForeignKey("dbo.bankAccounts", "bankID", "dbo.banks");
            DropForeignKey("dbo.salesOrders", "customerID", "dbo.customers");
            DropIndex("dbo.bankAccounts", new[] { "bankID" });
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropIndex("dbo.salesOrders", new[] { "customerID" });
            DropColumn("dbo.salesOrders", "payable");
            DropColumn("dbo.salesOrders", "customerID");
            DropColumn("dbo.salesOrders", "officialDate");
            // The order of the table drops no longer matters because the keys linking these tables
            // are already gone.
            DropTable("dbo.banks");
            DropTable("dbo.bankAccounts");
            DropTable("dbo.paymentTerms");
        }
    }
}
