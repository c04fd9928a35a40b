/*
 * Migration step that changes no schema: Up and Down are empty.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class correction_to_DbContext0 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
