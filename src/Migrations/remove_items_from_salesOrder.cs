namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_items_from_salesOrder : DbMigration
    {
        public override void Up()
        {
            // Drops the column directly; the foreign key and index created with it are not dropped
            // first here.
            DropColumn("dbo.items", "salesOrder_ID");
        }
        
        public override void Down()
        {
            // Restores nullable so rows added while the column was absent stay valid.
            AddColumn("dbo.items", "salesOrder_ID", c => c.Guid());
            CreateIndex("dbo.items", "salesOrder_ID");
            AddForeignKey("dbo.items", "salesOrder_ID", "dbo.salesOrders", "ID");
        }
    }
}
