/*
 * Removes both links between items and salesOrders. Up drops salesOrder_ID with its index and key
 * from items, and the required itemID from salesOrders. Down puts them back.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_salesOrde_items0 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index go before their column.
            DropForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders");
            DropIndex("dbo.items", new[] { "salesOrder_ID" });
            DropColumn("dbo.items", "salesOrder_ID");
            // itemID has no index or key here, so it is dropped directly.
            DropColumn("dbo.salesOrders", "itemID");
        }
        
        public override void Down()
        {
            // itemID comes back as a non-null Guid, unlike the nullable salesOrder_ID below.
            AddColumn("dbo.salesOrders", "itemID", c => c.Guid(nullable: false));
            AddColumn("dbo.items", "salesOrder_ID", c => c.Guid());
            CreateIndex("dbo.items", "salesOrder_ID");
            AddForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders", "ID");
        }
    }
}
