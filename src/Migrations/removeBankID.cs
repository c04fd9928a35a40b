/*
 * Removes bankAccounts.bankID with its index and foreign key on Up and restores them on Down,
 * mirroring addBankID.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class removeBankID : DbMigration
    {
        public override void Up()
        {
            // The key and index go first, as the column cannot be dropped while they depend on it.
            DropForeignKey("dbo.bankAccounts", "bankID", "dbo.banks");
            DropIndex("dbo.bankAccounts", new[] { "bankID" });
            DropColumn("dbo.bankAccounts", "bankID");
        }
        
        public override void Down()
        {
            AddColumn("dbo.bankAccounts", "bankID", c => c.Guid(nullable: false));
            CreateIndex("dbo.bankAccounts", "bankID");
            AddForeignKey("dbo.bankAccounts", "bankID", "dbo.banks", "ID", cascadeDelete: true);
        }
    }
}
