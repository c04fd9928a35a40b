/*
 * Adds a required integer column named test to regions; Down drops it, discarding its stored
 * values.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_testInt : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.regions", "test", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.regions", "test");
        }
    }
}
