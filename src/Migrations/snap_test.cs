/*
 * Up and Down are empty, so this migration alters no tables or columns.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class snap_test : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
