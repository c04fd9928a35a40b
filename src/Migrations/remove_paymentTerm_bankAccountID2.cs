/*
 * Drops dbo.paymentTerms; Down rebuilds it with a nullable bankAccountID that references
 * dbo.bankAccounts without cascade delete.
 */
using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_paymentTerm_bankAccountID2 : DbMigration
    {
        public override void Up()
        {
            // Every stored payment term is deleted; Down recreates only the empty table.
            DropTable("dbo.paymentTerms");
        }
        
        public override void Down()
        {
            CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                        nature = c.String(unicode: false),
                        bankAccountID = c.Guid(),
                    })
                .PrimaryKey(t => t.ID);
            
            // The index and foreign key are added after CreateTable because that table definition
            // declares only the primary key.
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
    }
}
