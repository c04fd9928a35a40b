/*
 * Adds a required postalCode text column to dbo.customers when applied, and Down drops that column
 * to reverse the change.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_attrs_to_customer : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.customers", "postalCode", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.customers", "postalCode");
        }
    }
}
