/*
 * Removes the item_ID link from salesOrders. Down restores it as a nullable Guid column with an
 * index and a foreign key to items.ID.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_items_from_salesOrder0 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index created with the column go before it.
            DropForeignKey("dbo.salesOrders", "item_ID", "dbo.items");
            DropIndex("dbo.salesOrders", new[] { "item_ID" });
            DropColumn("dbo.salesOrders", "item_ID");
        }
        
        public override void Down()
        {
            // The column comes first, then the index, then the key, since each step needs the one
            // before it.
            AddColumn("dbo.salesOrders", "item_ID", c => c.Guid());
            CreateIndex("dbo.salesOrders", "item_ID");
            AddForeignKey("dbo.salesOrders", "item_ID", "dbo.items", "ID");
        }
    }
}
