/*
 * Empty migration: neither direction changes the schema; only migration history records it.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class test_nullable : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
