/*
 * Adds a nullable, non-Unicode cityArea text column to customers; rollback drops the column and
 * any values stored in it.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_cityArea : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.customers", "cityArea", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.customers", "cityArea");
        }
    }
}
