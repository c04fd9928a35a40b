/*
 * Turns the optional valType_ID link of pintingCalculatorPrms into a required valTypeID link whose
 * deletes cascade, and Down turns it back into an optional link without cascading.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_VariableTypes_to_pintingCalculatorPrm0 : DbMigration
    {
        public override void Up()
        {
            // The link of the previous step is renamed valTypeID; its key and index are made again
            // below.
            DropForeignKey("dbo.pintingCalculatorPrms", "valType_ID", "dbo.variableTypes");
            DropIndex("dbo.pintingCalculatorPrms", new[] { "valType_ID" });
            RenameColumn(table: "dbo.pintingCalculatorPrms", name: "valType_ID", newName: "valTypeID");
            // No default value is given, so rows holding null here have nothing to take in its
            // place.
            AlterColumn("dbo.pintingCalculatorPrms", "valTypeID", c => c.Guid(nullable: false));
            CreateIndex("dbo.pintingCalculatorPrms", "valTypeID");
            // With cascadeDelete, deleting a variableTypes row also deletes each
            // pintingCalculatorPrms row that points to it.
            AddForeignKey("dbo.pintingCalculatorPrms", "valTypeID", "dbo.variableTypes", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            // As in Up, the key and index go first so the column can be altered and renamed, then
            // are rebuilt under the old name.
            DropForeignKey("dbo.pintingCalculatorPrms", "valTypeID", "dbo.variableTypes");
            DropIndex("dbo.pintingCalculatorPrms", new[] { "valTypeID" });
            AlterColumn("dbo.pintingCalculatorPrms", "valTypeID", c => c.Guid());
            RenameColumn(table: "dbo.pintingCalculatorPrms", name: "valTypeID", newName: "valType_ID");
            CreateIndex("dbo.pintingCalculatorPrms", "valType_ID");
            AddForeignKey("dbo.pintingCalculatorPrms", "valType_ID", "dbo.variableTypes", "ID");
        }
    }
}
