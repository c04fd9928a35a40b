/*
 * Switches regions.testInt to required and back; Up needs every existing row to already hold a
 * non-NULL value.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class make_testInt_non_nullable : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.regions", "testInt", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            AlterColumn("dbo.regions", "testInt", c => c.Int());
        }
    }
}
