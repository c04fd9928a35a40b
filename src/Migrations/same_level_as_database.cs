using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class same_level_as_database : DbMigration
    {
        /// <summary>
        /// Makes bankAccountID nullable so a payment term can exist without a bank account; the
        /// index and foreign key are added after the column change.
        /// </summary>
        public override void Up()
        {
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        public override void Down()
        {
            // The foreign key and index are dropped before the column is altered; Down fails if
            // any row still holds a null bankAccountID.
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid(nullable: false));
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID", cascadeDelete: true);
        }
    }
}
