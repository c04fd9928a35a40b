/*
 * Creates the banks, bankAccounts and paymentTerms tables, linking each account to a bank and each
 * payment term optionally to an account; Down drops the foreign keys and indexes before the
 * tables.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class correction_to_DbContext2 : DbMigration
    {
        public override void Up()
        {
            // bankID is required and cascades, so deleting a bank deletes its accounts; the index
            // speeds lookups by bank.
            CreateTable(
                "dbo.bankAccounts",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        iban = c.String(),
                        beneficiary = c.String(),
                        accountNumber = c.String(),
                        bankID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.banks", t => t.bankID, cascadeDelete: true)
                .Index(t => t.bankID);
            
            // preferred and dateUpdated are non-nullable, so every bank row must supply them,
            // while the text columns allow null.
            CreateTable(
                "dbo.banks",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        bankName = c.String(),
                        Notes = c.String(),
                        addressLine1 = c.String(),
                        addresLine2 = c.String(),
                        preferred = c.Boolean(nullable: false),
                        dateUpdated = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // bankAccountID is nullable, so a term need not have an account, and no cascade delete
            // is set on this key.
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        termName = c.String(),
                        Notes = c.String(),
                        additionalText = c.String(),
                        bankAccountID = c.Guid(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.bankAccounts", t => t.bankAccountID)
                .Index(t => t.bankAccountID);
            
        }
        
        public override void Down()
        {
            // Both foreign keys go first so each table can then be dropped without another table
            // still referencing it.
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropForeignKey("dbo.bankAccounts", "bankID", "dbo.banks");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropIndex("dbo.bankAccounts", new[] { "bankID" });
            DropTable("dbo.paymentTerms");
            DropTable("dbo.banks");
            DropTable("dbo.bankAccounts");
        }
    }
}
