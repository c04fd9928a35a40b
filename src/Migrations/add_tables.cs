/*
 * Creates the three base tables (cities, countries and customers), each with a database-generated
 * Guid key. None of them references another here. Later migrations add the city and region links
 * to these tables.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_tables : DbMigration
    {
        public override void Up()
        {
            // Cities and countries share one shape: an optional 128-character name and an optional
            // 10-character symbol, both non-Unicode.
            CreateTable(
                "dbo.cities",
                c => new
                    {
                        ID = c.Guid(nullable: false, identity: true),
                        name = c.String(maxLength: 128, unicode: false),
                        symbol = c.String(maxLength: 10, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        ID = c.Guid(nullable: false, identity: true),
                        name = c.String(maxLength: 128, unicode: false),
                        symbol = c.String(maxLength: 10, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Customers carry audit-style columns: isActive and transDate are required, while
            // transBy and code may be null.
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        ID = c.Guid(nullable: false, identity: true),
                        isActive = c.Boolean(nullable: false),
                        transDate = c.DateTime(nullable: false, precision: 0),
                        transBy = c.String(maxLength: 128, unicode: false),
                        code = c.String(maxLength: 128, unicode: false),
                        name = c.String(nullable: false, maxLength: 128, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // No foreign keys join these tables at this point, so the drop order does not matter.
            DropTable("dbo.customers");
            DropTable("dbo.countries");
            DropTable("dbo.cities");
        }
    }
}
