/*
 * Creates the regions table with the same shape as cities and countries; Down drops the table
 * along with every row in it.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_region0 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.regions",
                c => new
                    {
                        ID = c.Guid(nullable: false, identity: true),
                        name = c.String(maxLength: 128, unicode: false),
                        symbol = c.String(maxLength: 10, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.regions");
        }
    }
}
