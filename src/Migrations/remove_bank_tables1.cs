/*
 * Removes the payment term, bank account and bank tables when applied, and rebuilds them empty
 * when rolled back. Up drops child tables before their parents, and Down reverses that, creating
 * parents first and only then the indexes and foreign keys that link them. Rolling back restores
 * the schema only; rows dropped by Up are not recreated.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_bank_tables1 : DbMigration
    {
        public override void Up()
        {
            // paymentTerms goes first because it references bankAccounts, which in turn references
            // banks, so each table is dropped before the table it points at.
            DropTable("dbo.paymentTerms");
            DropTable("dbo.bankAccounts");
            DropTable("dbo.banks");
        }
        
        public override void Down()
        {
            // Tables are created parent first, banks, then bankAccounts, then paymentTerms, so the
            // foreign keys added at the end find their target tables.
            CreateTable(
                "dbo.banks",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(maxLength: 150, storeType: "nvarchar"),
                        description = c.String(maxLength: 150, storeType: "nvarchar"),
                        shortName = c.String(maxLength: 150, storeType: "nvarchar"),
                        address = c.String(maxLength: 150, storeType: "nvarchar"),
                        isActive = c.Boolean(nullable: false),
                        createdTime = c.DateTime(nullable: false, precision: 0),
                        updatedTime = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.bankAccounts",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        crDrID = c.String(maxLength: 150, storeType: "nvarchar"),
                        bankAccountID = c.String(maxLength: 150, storeType: "nvarchar"),
                        ledgerID = c.String(maxLength: 150, storeType: "nvarchar"),
                        bankID = c.Guid(nullable: false),
                        bankName = c.String(maxLength: 150, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(maxLength: 100, storeType: "nvarchar"),
                        name = c.String(maxLength: 100, storeType: "nvarchar"),
                        description = c.String(maxLength: 100, storeType: "nvarchar"),
                        bankAccountID = c.Guid(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Each foreign key column gets an index before its constraint is added.
            CreateIndex("dbo.bankAccounts", "bankID");
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            // bankAccountID is nullable and no cascade is given, so a term may have no account,
            // and deleting an account that terms still point at is refused.
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
            // With cascadeDelete, deleting a bank also deletes its accounts; bankID is
            // non-nullable, so every account must belong to a bank.
            AddForeignKey("dbo.bankAccounts", "bankID", "dbo.banks", "ID", cascadeDelete: true);
        }
    }
}
