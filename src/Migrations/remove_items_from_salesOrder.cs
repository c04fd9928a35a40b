/*
 * Removes the salesOrder_ID link from items. Down recreates the nullable column, its index and its
 * foreign key to salesOrders.ID.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_items_from_salesOrder : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index created with the column go before it.
            DropForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders");
            DropIndex("dbo.items", new[] { "salesOrder_ID" });
            DropColumn("dbo.items", "salesOrder_ID");
        }
        
        public override void Down()
        {
            // Down rebuilds in the reverse of Up's order, so the column exists before the index
            // and key that refer to it.
            AddColumn("dbo.items", "salesOrder_ID", c => c.Guid());
            CreateIndex("dbo.items", "salesOrder_ID");
            AddForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders", "ID");
        }
    }
}
