/*
 * Gives each city an optional region via a nullable Guid column, indexed and tied by a foreign key
 * to regions.ID; Down removes them key first.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_region_to_city : DbMigration
    {
        public override void Up()
        {
            // Nullable, so cities that already exist keep a null region and need no backfill.
            AddColumn("dbo.cities", "region_ID", c => c.Guid());
            CreateIndex("dbo.cities", "region_ID");
            AddForeignKey("dbo.cities", "region_ID", "dbo.regions", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.cities", "region_ID", "dbo.regions");
            DropIndex("dbo.cities", new[] { "region_ID" });
            DropColumn("dbo.cities", "region_ID");
        }
    }
}
