namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_paymentTerm_bankAccountID0 : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            DropColumn("dbo.paymentTerms", "bankAccountID");
        }
        
        public override void Down()
        {
            // This restores the column, index and key exactly as the earlier add step made
            // mellevik, so a rollback returns to that schema.
            AddColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
    }
}
