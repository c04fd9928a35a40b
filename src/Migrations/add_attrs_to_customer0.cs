/*
 * Extends dbo.customers with required address and contact text columns and a required cityID
 * linked to dbo.cities; Down removes all of it in reverse order.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_attrs_to_customer0 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.customers", "street", c => c.String(nullable: false));
            AddColumn("dbo.customers", "number", c => c.String(nullable: false));
            // cityID is a non-nullable Guid, so every customer row must point at a city.
            AddColumn("dbo.customers", "cityID", c => c.Guid(nullable: false));
            AddColumn("dbo.customers", "phone1", c => c.String(nullable: false));
            AddColumn("dbo.customers", "phone2", c => c.String(nullable: false));
            AddColumn("dbo.customers", "web", c => c.String(nullable: false));
            AddColumn("dbo.customers", "fax", c => c.String(nullable: false));
            CreateIndex("dbo.customers", "cityID");
            // With cascadeDelete, deleting a city also deletes the customers whose cityID
            // references it.
            AddForeignKey("dbo.customers", "cityID", "dbo.cities", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            // The key and index depend on cityID, so they are removed first, because dropping the
            // column while they exist would fail.
            DropForeignKey("dbo.customers", "cityID", "dbo.cities");
            DropIndex("dbo.customers", new[] { "cityID" });
            DropColumn("dbo.customers", "fax");
            DropColumn("dbo.customers", "web");
            DropColumn("dbo.customers", "phone2");
            DropColumn("dbo.customers", "phone1");
            DropColumn("dbo.customers", "cityID");
            DropColumn("dbo.customers", "number");
            DropColumn("dbo.customers", "street");
        }
    }
}
