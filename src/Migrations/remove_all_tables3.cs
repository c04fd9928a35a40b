/*
 * An Entity Framework 6 migration whose Up removes the countries and customers tables and whose
 * Down rebuilds table schemas; the other partial half supplies the migration Id and the target
 * model read from resources. The migrator runs Up when moving forward past this migration and Down
 * when rolling back.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_all_tables3 : DbMigration
    {
        /// <summary>
        /// Dropping a table discards its rows, so rolling back restores only structure and never
        /// the data.
        /// </summary>
        public override void Up()
        {
            DropTable("dbo.countries");
            DropTable("dbo.customers");
        }
        
        /// <summary>
        /// Each rebuilt table gets a Guid primary key, and every string column is a non-null
        /// nvarchar of at most 50 characters.
        /// </summary>
        public override void Down()
        {
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        Guid = c.Guid(nullable: false),
                        Status = c.Boolean(nullable: false),
                        Dateupdate = c.DateTime(nullable: false, precision: 0),
                        User_ID = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Ip = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        customerid = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.Guid);
            
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        Guid = c.Guid(nullable: false),
                        countryname = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        countryid = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        The_Check = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.Guid);
            
            // cities.countryid is a Guid column with no foreign key declared here, so nothing
            // links it to countries.
            CreateTable(
                "dbo.cities",
                c => new
                    {
                        Guid = c.Guid(nullable: false),
                        cityname = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        cityid = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        countryid = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Guid);
            
        }
    }
}
