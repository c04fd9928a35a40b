/*
 * Adds a required, indexed countryID foreign key from regions to countries; Down undoes the steps
 * in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addCountryToRegion : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.regions", "countryID", c => c.Guid(nullable: false));
            CreateIndex("dbo.regions", "countryID");
            // Deleting a countries row also deletes every regions row that references it.
            AddForeignKey("dbo.regions", "countryID", "dbo.countries", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.regions", "countryID", "dbo.countries");
            DropIndex("dbo.regions", new[] { "countryID" });
            DropColumn("dbo.regions", "countryID");
        }
    }
}
