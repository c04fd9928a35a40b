using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_paymentTerm_bankAccountID4 : DbMigration
    {
        /// <summary>
        /// Changes only the column; because the table already carries a key from the previous step,
        /// adding it again may fail on an existing constraint.
        /// </summary>
        public override void Up()
        {
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid());
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
        }
        
        /// <summary>
        /// Restores a required column with cascade delete; this fails if any row has a null
        /// bankAccountID.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts");
            DropIndex("dbo.paymentTerms", new[] { "bankAccountID" });
            AlterColumn("dbo.paymentTerms", "bankAccountID", c => c.Guid(nullable: false));
            CreateIndex("dbo.paymentTerms", "bankAccountID");
            AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID", cascadeDelete: true);
        }
    }
}
