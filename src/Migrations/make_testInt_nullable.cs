/*
 * Lets regions.testInt hold NULL; Down restores the required form, which needs every row to hold a
 * non-NULL value first.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class make_testInt_nullable : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.regions", "testInt", c => c.Int());
        }
        
        public override void Down()
        {
            AlterColumn("dbo.regions", "testInt", c => c.Int(nullable: false));
        }
    }
}
