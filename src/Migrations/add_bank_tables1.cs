/*
 * Creates three Guid-keyed tables for banks, their accounts and payment terms, and links each bank
 * account to one bank. Up builds the tables and that link; Down takes the link and its index away
 * first, then drops all three tables.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_bank_tables1 : DbMigration
    {
        public override void Up()
        {
            // bankID is required and indexed; with cascade delete on, deleting a bank row also
            // deletes every account row that points at it.
            CreateTable(
                "dbo.bankAccounts",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(unicode: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                        bankID = c.Guid(nullable: false),
                        accountNumber = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.banks", t => t.bankID, cascadeDelete: true)
                .Index(t => t.bankID);
            // taxable and lastUpdated are non-nullable, so each inserted bank needs both values;
            // lastUpdated is stored with precision 0.
            CreateTable(
                "dbo.banks",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(unicode: false),
                        name = c.String(unicode: false),
                        alias = c.String(unicode: false),
                        description = c.String(unicode: false),
                        taxable = c.Boolean(nullable: false),
                        lastUpdated = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.ID);
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(unicode: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // The key and index go before any table is dropped, so dropping dbo.banks ahead of
            // dbo.bankAccounts is not blocked by the reference to it.
            DropForeignKey("dbo.bankAccounts", "bankID", "dbo.banks");
            DropIndex("dbo.bankAccounts", new[] { "bankID" });
            DropTable("dbo.paymentTerms");
            DropTable("dbo.banks");
            DropTable("dbo.bankAccounts");
        }
    }
}
