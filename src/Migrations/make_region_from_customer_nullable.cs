/*
 * Up and Down both leave the schema unchanged, so applying this only records the migration.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class make_region_from_customer_nullable : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
