namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_simple_region_class_From_city : DbMigration
    {
        public override void Up()
        {
            // Drops only the column; Down recreates index and foreign key, so rollback restores a
            // nullable region_ID link.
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
