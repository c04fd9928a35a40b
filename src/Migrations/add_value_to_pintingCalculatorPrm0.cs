/*
 * Up adds a nullable non-Unicode text column named value to pintingCalculatorPrms, and Down drops
 * it along with whatever it holds.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_value_to_pintingCalculatorPrm0 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.pintingCalculatorPrms", "value", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.pintingCalculatorPrms", "value");
        }
    }
}
