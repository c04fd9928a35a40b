/*
 * Empty migration: applying or reverting it leaves the schema unchanged.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_paymentTerm_bankAccountID1 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
