/*
 * Removes the customer and location tables from the database and, when rolled back, rebuilds them
 * with their keys, indexes and links. Up drops the tables in an order where no remaining table
 * still points at one being dropped. Down creates all four tables first, then adds indexes and
 * foreign keys once every referenced table exists.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;

namespace calleZo.Migrations
{
    public partial class change_server_20191111 : DbMigration
    {
        public override void Up()
        {
            // This key belongs to customers, which is dropped last, so it must go first or
            // dropping cities would be refused.
            DropForeignKey("dbo.customers", "cityID", "dbo.cities");
            // Dropping cities also removes its own key to regions, which frees regions; dropping
            // regions in turn frees countries.
            DropTable("dbo.cities");
            DropTable("dbo.regions");
            DropTable("dbo.countries");
            DropTable("dbo.customers");
        }

        public override void Down()
        {
            // cityID is nullable, so a restored customer may have no city; these tables come back
            // empty, since only structure is rebuilt.
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        active = c.Boolean(nullable: false),
                        createDate = c.DateTime(nullable: false),
                        mblphone = c.String(maxLength: 100, unicode: false),
                        fax = c.String(maxLength: 20, unicode: false),
                        phone = c.String(maxLength: 20, unicode: false),
                        cityID = c.Guid(),
                        address = c.String(maxLength: 100, unicode: false),
                        address2 = c.String(maxLength: 100, unicode: false),
                        email = c.String(maxLength: 100, unicode: false),
                        name = c.String(maxLength: 100, unicode: false),
                        user_id = c.String(maxLength: 100, unicode: false),
                        password = c.String(maxLength: 254, unicode: false),
                        note = c.String(maxLength: 500, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(maxLength: 10, unicode: false),
                        name = c.String(maxLength: 100, unicode: false),
                        enName = c.String(maxLength: 100, unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.regions",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(maxLength: 10, unicode: false),
                        name = c.String(maxLength: 100, unicode: false),
                        countryID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.cities",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(maxLength: 10, unicode: false),
                        name = c.String(maxLength: 100, unicode: false),
                        regionID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // These indexes cover the three columns that the foreign keys below use.
            CreateIndex("dbo.customers", "cityID");
            CreateIndex("dbo.regions", "countryID");
            CreateIndex("dbo.cities", "regionID");
            // Without cascade, a city still referenced by customers cannot be deleted; deleting a
            // country cascades to its regions and their cities, and fails if any of those cities
            // still has customers.
            AddForeignKey("dbo.customers", "cityID", "dbo.cities", "ID");
            AddForeignKey("dbo.cities", "regionID", "dbo.regions", "ID", cascadeDelete: true);
            AddForeignKey("dbo.regions", "countryID", "dbo.countries", "ID", cascadeDelete: true);
        }
    }
}
