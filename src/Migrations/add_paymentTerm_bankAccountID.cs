/*
 * Adds an optional, indexed link from each payment term to a bank account, and Down removes it in
 * reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_paymentTerm_bankAccountID : DbMigration
    {
        public override void Up()
        {
            // The Guid column allows null, so existing payment terms are left without an account.
            AddColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropColumn("dbo.paymentTerms", "bankAccountID");
        }
    }
}
