using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class same_level_as_database : DbMigration
    {
        /// <summary>
        /// Makes bankAccountID nullable so a payment term can exist without a bank account; the
        /// index and foreign key are dropped before the column change and added again after it.
        /// </summary>
        public override void Up()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        public override void Down()
        {
            // The foreign key and index are dropped before the column is altered; the column stays
            // nullable, as the previous step made it.
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid(nullable: true));
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID", cascadeDelete: true);
        }
    }
}
