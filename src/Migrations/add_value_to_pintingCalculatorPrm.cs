/*
 * Up and Down are both empty, so applying or reverting this step leaves the schema unchanged.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_value_to_pintingCalculatorPrm : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
