/*
 * Adds a required integer column testInt to regions; Down drops it along with its stored values.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class testInt : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.regions", "testInt", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.regions", "testInt");
        }
    }
}
