/*
 * Adds a nullable, indexed bankAccountID foreign key from payment terms to bank accounts, and Down
 * undoes it.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_paymentTerm_bankAccountID0 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid(nullable: true));
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        public override void Down()
        {
            // The key is dropped before the index and column, since the column cannot be removed
            // while a constraint still uses it.
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropColumn("dbo.paymentTerms", "bankAccountID");
        }
    }
}
