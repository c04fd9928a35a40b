/*
 * Links each city to a country through a nullable Guid column, indexed and bound by a foreign key
 * to countries.ID; Down undoes the steps in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_country_fk : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.cities", "country_ID", c => c.Guid());
            CreateIndex("dbo.cities", "country_ID");
            AddForeignKey("dbo.cities", "country_ID", "dbo.countries", "ID");
        }
        
        public override void Down()
        {
            // The key goes first, since it depends on the index and column dropped after it.
            DropForeignKey("dbo.cities", "country_ID", "dbo.countries");
            DropIndex("dbo.cities", new[] { "country_ID" });
            DropColumn("dbo.cities", "country_ID");
        }
    }
}
