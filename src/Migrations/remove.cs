/*
 * Drops the test column from regions; Down re-adds it as a required integer without the old
 * values.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.regions", "test");
        }
        
        public override void Down()
        {
            AddColumn("dbo.regions", "test", c => c.Int(nullable: false));
        }
    }
}
