/*
 * Points each sales order at an optional item. Up adds a nullable item_ID column on salesOrders,
 * indexes it and binds it to items.ID. Down drops these in reverse.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_salesOrder_to_item : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.salesOrders", "item_ID", c => c.Guid());
            CreateIndex("dbo.salesOrders", "item_ID");
            AddForeignKey("dbo.salesOrders", "item_ID", "dbo.items", "ID");
        }
        
        public override void Down()
        {
            // Dropping the constraint first frees the column for removal.
            DropForeignKey("dbo.salesOrders", "item_ID", "dbo.items");
            DropIndex("dbo.salesOrders", new[] { "item_ID" });
            DropColumn("dbo.salesOrders", "item_ID");
        }
    }
}
