/*
 * Creates the items table when applied and drops it when reverted, so the two methods mirror each
 * other.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_item_main_structure0 : DbMigration
    {
        public override void Up()
        {
            // ID is a non-null Guid primary key, and both name columns are non-Unicode strings
            // that allow null.
            CreateTable(
                "dbo.items",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        itemName = c.String(unicode: false),
                        vendorName = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.items");
        }
    }
}
