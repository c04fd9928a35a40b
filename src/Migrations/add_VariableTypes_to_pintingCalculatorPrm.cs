/*
 * Replaces the text valType column of pintingCalculatorPrms with a nullable Guid link to
 * variableTypes, and Down restores the text column and removes the link.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_VariableTypes_to_pintingCalculatorPrm : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.pintingCalculatorPrms", "valType_ID", c => c.Guid());
            CreateIndex("dbo.pintingCalculatorPrms", "valType_ID");
            AddForeignKey("dbo.pintingCalculatorPrms", "valType_ID", "dbo.variableTypes", "ID");
            // The old valType text is dropped without being copied across, so existing values are
            // lost and the new link starts empty.
            DropColumn("dbo.pintingCalculatorPrms", "valType");
        }
        
        public override void Down()
        {
            AddColumn("dbo.pintingCalculatorPrms", "valType", c => c.String(unicode: false));
            DropForeignKey("dbo.pintingCalculatorPrms", "valType_ID", "dbo.variableTypes");
            DropIndex("dbo.pintingCalculatorPrms", new[] { "valType_ID" });
            DropColumn("dbo.pintingCalculatorPrms", "valType_ID");
        }
    }
}
