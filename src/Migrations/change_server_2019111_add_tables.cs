/*
 * Schema migration that adds a country, region and city hierarchy plus a customers table that can
 * point at a city. Up builds the tables and their keys, and Down reverses them so the schema
 * returns to its earlier shape. The migration's Id and target model are supplied by the paired
 * metadata partial.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class change_server_2019111_add_tables : DbMigration
    {
        /// <summary>
        /// Each table uses a non-null Guid primary key, and text columns are created non-Unicode.
        /// </summary>
        public override void Up()
        {
            // A city requires a region, and with cascade delete, removing a region also removes
            // its cities.
            CreateTable(
                "dbo.cities",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                        regionID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.regions", t => t.regionID, cascadeDelete: true)
                .Index(t => t.regionID);
            
            // Cascade delete here chains with the one on cities, so deleting a country removes its
            // regions and then their cities.
            CreateTable(
                "dbo.regions",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(unicode: false),
                        description = c.String(unicode: false),
                        countryID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.countries", t => t.countryID, cascadeDelete: true)
                .Index(t => t.countryID);
            
            // Countries sit at the top of the hierarchy and reference no other table.
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        name = c.String(unicode: false),
                        IsoAlphaTwoCode = c.String(unicode: false),
                        IsoAlphaThreeCode = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The cityID column is nullable and has no cascade delete, so a customer may have no
            // city, and deleting a city that customers still reference is refused by the database.
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        MySqlID = c.Boolean(nullable: false),
                        inserTime = c.DateTime(nullable: false, precision: 0),
                        name = c.String(unicode: false),
                        phone = c.String(unicode: false),
                        address = c.String(unicode: false),
                        webSite = c.String(unicode: false),
                        cityID = c.Guid(),
                        soapUserName = c.String(unicode: false),
                        soapPassword = c.String(unicode: false),
                        soapServer = c.String(unicode: false),
                        soapPort = c.String(unicode: false),
                        soapInstance = c.String(unicode: false),
                        soapDatabase = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.cities", t => t.cityID)
                .Index(t => t.cityID);
            
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first so that no table is dropped while another still
            // references it.
            DropForeignKey("dbo.customers", "cityID", "dbo.cities");
            DropForeignKey("dbo.cities", "regionID", "dbo.regions");
            DropForeignKey("dbo.regions", "countryID", "dbo.countries");
            DropIndex("dbo.customers", new[] { "cityID" });
            DropIndex("dbo.regions", new[] { "countryID" });
            DropIndex("dbo.cities", new[] { "regionID" });
            // Tables are dropped only after their keys and indexes are gone.
            DropTable("dbo.customers");
            DropTable("dbo.countries");
            DropTable("dbo.regions");
            DropTable("dbo.cities");
        }
    }
}
