/*
 * Drops the testInt column from regions; Down re-adds it as a required integer, but the dropped
 * values are gone.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_TestInt : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.regions", "testInt");
        }
        
        public override void Down()
        {
            AddColumn("dbo.regions", "testInt", c => c.Int(nullable: false));
        }
    }
}
