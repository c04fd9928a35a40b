/*
 * Adds a nullable IBAN text column to bankAccounts on Up, and drops it along with its data on
 * Down.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addIBAN_to_bank_account : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.bankAccounts", "IBAN", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.bankAccounts", "IBAN");
        }
    }
}
