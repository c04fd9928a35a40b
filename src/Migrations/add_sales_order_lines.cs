/*
 * Entity Framework migration that adds a measurement units table and a sales order lines table,
 * and can undo both. Up creates the tables in dependency order, and Down removes the foreign keys,
 * then the indexes, then the tables.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_sales_order_lines : DbMigration
    {
        public override void Up()
        {
            // measurementUnits is created first because the foreign keys on salesOrderLines point
            // to it.
            CreateTable(
                "dbo.measurementUnits",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        nameA = c.String(unicode: false),
                        nameB = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Each line refers to two measurement unit rows (A and B), an item and a sales order.
            // All four foreign keys cascade on delete, so deleting any of those rows also deletes
            // the lines that use it. Each foreign key column gets its own index.
            CreateTable(
                "dbo.salesOrderLines",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        itemID = c.Guid(nullable: false),
                        salesOrderID = c.Guid(nullable: false),
                        quantity = c.Double(nullable: false),
                        price = c.Double(nullable: false),
                        measurementUnitAID = c.Guid(nullable: false),
                        measurementUnitBID = c.Guid(nullable: false),
                        delayDays = c.Int(nullable: false),
                        remarks = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.items", t => t.itemID, cascadeDelete: true)
                .ForeignKey("dbo.measurementUnits", t => t.measurementUnitAID, cascadeDelete: true)
                .ForeignKey("dbo.measurementUnits", t => t.measurementUnitBID, cascadeDelete: true)
                .ForeignKey("dbo.salesOrders", t => t.salesOrderID, cascadeDelete: true)
                .Index(t => t.itemID)
                .Index(t => t.salesOrderID)
                .Index(t => t.measurementUnitAID)
                .Index(t => t.measurementUnitBID);
            
        }
        
        public override void Down()
        {
            // The foreign keys are dropped first, so no constraint still points at
            // dbo.measurementUnits when it is dropped.
            DropForeignKey("dbo.salesOrderLines", "salesOrderID", "dbo.salesOrders");
            DropForeignKey("dbo.salesOrderLines", "measurementUnitBID", "dbo.measurementUnits");
            DropForeignKey("dbo.salesOrderLines", "measurementUnitAID", "dbo.measurementUnits");
            DropForeignKey("dbo.salesOrderLines", "itemID", "dbo.items");
            DropIndex("dbo.salesOrderLines", new[] { "measurementUnitBID" });
            DropIndex("dbo.salesOrderLines", new[] { "measurementUnitAID" });
            DropIndex("dbo.salesOrderLines", new[] { "salesOrderID" });
            DropIndex("dbo.salesOrderLines", new[] { "itemID" });
            DropTable("dbo.salesOrderLines");
            // This table is dropped last because salesOrderLines referred to it until the line
            // above.
            DropTable("dbo.measurementUnits");
        }
    }
}
