/*
 * Creates the salesOrders table and gives items a salesOrder_ID column, indexed and bound by
 * foreign key to salesOrders.ID. Down removes these in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_salesOrder0 : DbMigration
    {
        public override void Up()
        {
            // The table is created first because the foreign key below references its ID.
            CreateTable(
                "dbo.salesOrders",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        isApproved = c.Boolean(nullable: false),
                        LastActionDate = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.ID);
            
            // c.Guid() with no nullable argument leaves the column nullable, so existing items
            // rows need no value.
            AddColumn("dbo.items", "salesOrder_ID", c => c.Guid());
            CreateIndex("dbo.items", "salesOrder_ID");
            AddForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders");
            DropIndex("dbo.items", new[] { "salesOrder_ID" });
            DropColumn("dbo.items", "salesOrder_ID");
            // The table goes last, after the foreign key that references it has been dropped.
            DropTable("dbo.salesOrders");
        }
    }
}
