/*
 * Adds a required bankID column to bankAccounts, indexed and tied to banks by a cascading foreign
 * key; Down removes these in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addBankID : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.bankAccounts", "bankID", c => c.Guid(nullable: false));
            CreateIndex("dbo.bankAccounts", "bankID");
            // Deleting a bank row also deletes its bank accounts.
            AddForeignKey("dbo.bankAccounts", "bankID", "dbo.banks", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.bankAccounts", "bankID", "dbo.banks");
            DropIndex("dbo.bankAccounts", new[] { "bankID" });
            DropColumn("dbo.bankAccounts", "bankID");
        }
    }
}
