/*
 * Up creates a countries table keyed by a Guid and adds five required columns to the existing
 * customers table. Down removes those columns and then the table, reversing Up step by step.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_country : DbMigration
    {
        public override void Up()
        {
            // Every countries column is non-nullable and only ID is the primary key, so this
            // schema does not keep number or name values unique.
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
            
            // These columns go onto a customers table that already exists; precision 0 on
            // activationDate stores no fractional seconds.
            AddColumn("dbo.customers", "isActive", c => c.Boolean(nullable: false));
            AddColumn("dbo.customers", "activationDate", c => c.DateTime(nullable: false, precision: 0));
            AddColumn("dbo.customers", "code", c => c.String(nullable: false));
            AddColumn("dbo.customers", "description", c => c.String(nullable: false));
            AddColumn("dbo.customers", "email", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.customers", "email");
            DropColumn("dbo.customers", "description");
            DropColumn("dbo.customers", "code");
            DropColumn("dbo.customers", "activationDate");
            DropColumn("dbo.customers", "isActive");
            DropTable("dbo.countries");
        }
    }
}
