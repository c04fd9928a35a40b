/*
 * Up and Down are both empty, so applying or reverting this changes no schema.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_all_tables : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
