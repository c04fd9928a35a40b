using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_paymentTerm_bankAccountID4 : DbMigration
    {
        /// <summary>
        /// Drops the key and index of the previous step, then adds them again without cascade
        /// delete.
        /// </summary>
        public override void Up()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        /// <summary>
        /// Restores the nullable column with cascade delete of the previous step.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid(nullable: true));
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID", cascadeDelete: true);
        }
    }
}
