/*
 * Creates dbo.paymentTerms with a Guid key, three non-Unicode text columns and an optional
 * bankAccountID linked to dbo.bankAccounts; Down removes it again.
 */
using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_paymentTerm_bankAccountID3 : DbMigration
    {
        public override void Up()
        {
            // With cascadeDelete, deleting a bank account also deletes the payment terms that
            // point at it.
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                        nature = c.String(unicode: false),
                        bankAccountID = c.Guid(nullable: true),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.bankAccounts", t => t.bankAccountID, cascadeDelete: true)
                .Index(t => t.bankAccountID);
        }
        
        public override void Down()
        {
            // Steps run in reverse of Up: foreign key first, then its index, then the table.
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropTable("dbo.paymentTerms");
        }
    }
}
