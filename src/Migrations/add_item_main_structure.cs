/*
 * Records a schema step whose Up and Down both leave the database unchanged.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_item_main_structure : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
