/*
 * Links items and salesOrders in both directions. Up adds an optional salesOrder_ID on items and a
 * required itemID on salesOrders. Down undoes each step in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_salesOrde_items0 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.items", "salesOrder_ID", c => c.Guid());
            AddColumn("dbo.salesOrders", "itemID", c => c.Guid(nullable: false));
            CreateIndex("dbo.items", "salesOrder_ID");
            // The index on salesOrder_ID is built before the foreign key that uses the same
            // column.
            AddForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders", "ID");
        }
        
        public override void Down()
        {
            // The constraint is dropped first so its column can then be removed.
            DropForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders");
            DropIndex("dbo.items", new[] { "salesOrder_ID" });
            DropColumn("dbo.salesOrders", "itemID");
            DropColumn("dbo.items", "salesOrder_ID");
        }
    }
}
