/*
 * Up adds valType as a nullable non-Unicode text column of pintingCalculatorPrms, and Down drops
 * it again, discarding any text stored there.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_value_to_pintingCalculatorPrm1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.pintingCalculatorPrms", "valType", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.pintingCalculatorPrms", "valType");
        }
    }
}
