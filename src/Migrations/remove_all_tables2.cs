/*
 * Up drops the countries table. Down recreates it with the columns add_country created, but the
 * rows removed by Up are not restored.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_all_tables2 : DbMigration
    {
        public override void Up()
        {
            DropTable("dbo.countries");
        }
        
        public override void Down()
        {
            // Keep this definition in step with the countries table in add_country, or reverting
            // would leave a different schema.
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        number = c.Int(nullable: false),
                        name = c.String(nullable: false),
                        engName = c.String(nullable: false),
                        nationality = c.String(nullable: false),
                        isLocal = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
    }
}
