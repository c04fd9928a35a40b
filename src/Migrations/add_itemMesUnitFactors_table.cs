/*
 * Records a migration step that changes no schema; both Up and Down do nothing.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_itemMesUnitFactors_table : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
