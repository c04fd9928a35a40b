/*
 * Removes the city-to-country link: Up drops the foreign key, then the index, then the column,
 * discarding stored values; Down restores them empty.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_country_from_city : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("dbo.cities", "country_ID", "dbo.countries");
            DropIndex("dbo.cities", new[] { "country_ID" });
            DropColumn("dbo.cities", "country_ID");
        }
        
        public override void Down()
        {
            // Recreated as nullable, so reverting leaves every existing city with a null country.
            AddColumn("dbo.cities", "country_ID", c => c.Guid());
            CreateIndex("dbo.cities", "country_ID");
            AddForeignKey("dbo.cities", "country_ID", "dbo.countries", "ID");
        }
    }
}
