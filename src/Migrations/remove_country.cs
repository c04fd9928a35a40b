/*
 * Drops the regions-to-countries link on country_ID; Down rebuilds it as a nullable column, its
 * index, then the constraint.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_country : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index go before their column.
            DropForeignKey("dbo.regions", "country_ID", "dbo.countries");
            DropIndex("dbo.regions", new[] { "country_ID" });
            DropColumn("dbo.regions", "country_ID");
        }
        
        public override void Down()
        {
            AddColumn("dbo.regions", "country_ID", c => c.Guid());
            CreateIndex("dbo.regions", "country_ID");
            // Without cascade delete, the database refuses to delete a countries row that regions
            // rows still reference.
            AddForeignKey("dbo.regions", "country_ID", "dbo.countries", "ID");
        }
    }
}
