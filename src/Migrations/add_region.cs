/*
 * Changes no schema: Up and Down are both empty, so applying or reverting it alters nothing.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_region : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
