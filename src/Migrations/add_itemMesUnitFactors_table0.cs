/*
 * Creates the itemMesUnitFactors table, which links one item to two measurement units with a
 * double factor between them, and removes it on rollback.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_itemMesUnitFactors_table0 : DbMigration
    {
        public override void Up()
        {
            // Both unit columns reference measurementUnits with cascade delete, so removing a unit
            // deletes every factor row that names it in either column. Deleting an item likewise
            // removes its factors. Each foreign key column gets its own index.
            CreateTable(
                "dbo.itemMesUnitFactors",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        itemID = c.Guid(nullable: false),
                        measurementUnitAID = c.Guid(nullable: false),
                        measurementUnitBID = c.Guid(nullable: false),
                        factor = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.items", t => t.itemID, cascadeDelete: true)
                .ForeignKey("dbo.measurementUnits", t => t.measurementUnitAID, cascadeDelete: true)
                .ForeignKey("dbo.measurementUnits", t => t.measurementUnitBID, cascadeDelete: true)
                .Index(t => t.itemID)
                .Index(t => t.measurementUnitAID)
                .Index(t => t.measurementUnitBID);
            
        }
        
        public override void Down()
        {
            // The three foreign keys are dropped before their indexes, because a constraint can
            // depend on the index on its column.
            DropForeignKey("dbo.itemMesUnitFactors", "measurementUnitBID", "dbo.measurementUnits");
            DropForeignKey("dbo.itemMesUnitFactors", "measurementUnitAID", "dbo.measurementUnits");
            DropForeignKey("dbo.itemMesUnitFactors", "itemID", "dbo.items");
            DropIndex("dbo.itemMesUnitFactors", new[] { "measurementUnitBID" });
            DropIndex("dbo.itemMesUnitFactors", new[] { "measurementUnitAID" });
            DropIndex("dbo.itemMesUnitFactors", new[] { "itemID" });
            DropTable("dbo.itemMesUnitFactors");
        }
    }
}
