/*
 * Links each city to a region through a required, indexed regionID column keyed to dbo.regions.ID
 * with cascade delete, and Down undoes it.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_region_to_city1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.cities", "regionID", c => c.Guid(nullable: false));
            CreateIndex("dbo.cities", "regionID");
            AddForeignKey("dbo.cities", "regionID", "dbo.regions", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            // The constraint and index are removed before the column they rely on.
            DropForeignKey("dbo.cities", "regionID", "dbo.regions");
            DropIndex("dbo.cities", new[] { "regionID" });
            DropColumn("dbo.cities", "regionID");
        }
    }
}
