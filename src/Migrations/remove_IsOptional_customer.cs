/*
 * Switches customers.cityID between required and optional, rebuilding its index and its foreign
 * key to cities around each column change.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_IsOptional_customer : DbMigration
    {
        public override void Up()
        {
            // The key and index are dropped first so the column can be altered; Up then restores
            // both, now with cascade delete.
            DropForeignKey("dbo.customers", "cityID", "dbo.cities");
            DropIndex("dbo.customers", new[] { "cityID" });
            AlterColumn("dbo.customers", "cityID", c => c.Guid(nullable: false));
            CreateIndex("dbo.customers", "cityID");
            AddForeignKey("dbo.customers", "cityID", "dbo.cities", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.customers", "cityID", "dbo.cities");
            DropIndex("dbo.customers", new[] { "cityID" });
            AlterColumn("dbo.customers", "cityID", c => c.Guid());
            CreateIndex("dbo.customers", "cityID");
            // Rollback recreates the key without cascade delete, matching the nullable column.
            AddForeignKey("dbo.customers", "cityID", "dbo.cities", "ID");
        }
    }
}
