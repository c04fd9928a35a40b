/*
 * Gives each region an optional country: a nullable Guid column, an index on it and a foreign key
 * to countries.ID, which Down removes in reverse.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_region_fk_country : DbMigration
    {
        public override void Up()
        {
            // Nullable, so existing region rows get null here and need no value before the key is
            // added.
            AddColumn("dbo.regions", "country_ID", c => c.Guid());
            CreateIndex("dbo.regions", "country_ID");
            AddForeignKey("dbo.regions", "country_ID", "dbo.countries", "ID");
        }
        
        public override void Down()
        {
            // Dropped before the column because the constraint depends on it.
            DropForeignKey("dbo.regions", "country_ID", "dbo.countries");
            DropIndex("dbo.regions", new[] { "country_ID" });
            DropColumn("dbo.regions", "country_ID");
        }
    }
}
