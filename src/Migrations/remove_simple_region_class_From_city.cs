namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_simple_region_class_From_city : DbMigration
    {
        public override void Up()
        {
            // Drops the column with its foreign key and index; Down recreates them, so rollback
            // restores a nullable region_ID link.
            DropForeignKey("dbo.cities", "region_ID", "dbo.regions");
            DropIndex("dbo.cities", new[] { "region_ID" });
            DropColumn("dbo.cities", "region_ID");
        }
        
        public override void Down()
        {
            AddColumn("dbo.cities", "region_ID", c => c.Guid());
            CreateIndex("dbo.cities", "region_ID");
            AddForeignKey("dbo.cities", "region_ID", "dbo.regions", "ID");
        }
    }
}
