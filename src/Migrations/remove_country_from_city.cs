namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_country_from_city : DbMigration
    {
        public override void Up()
        {
            // After this step a city reaches its country only through region_ID.
            DropColumn("dbo.cities", "country_ID");
        }
        
        public override void Down()
        {
            AddForeignKey("dbo.cities", "country_ID", "dbo.countries", "ID");
        }
    }
}
