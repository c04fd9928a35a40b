namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_items_from_salesOrder0 : DbMigration
    {
        public override void Up()
        {
            // Drops the column directly; the foreign key and index created with it are not dropped
            // first here.
            DropColumn("dbo.salesOrders", "item_ID");
        }
        
        public override void Down()
        {
            // Recreated nullable, so existing orders get no item value.
            AddColumn("dbo.salesOrders", "item_ID", c => c.Guid());
            CreateIndex("dbo.salesOrders", "item_ID");
            AddForeignKey("dbo.salesOrders", "item_ID", "dbo.items", "ID");
        }
    }
}
