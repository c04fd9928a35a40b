/*
 * Adds a non-Unicode string column comments to dbo.salesOrders; Down drops it again.
 */
using System;

namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_comments_to_salesOrders : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.salesOrders", "comments", c => c.String(unicode: false));
        }
        
        public override void Down()
        {
            // Rolling back loses any comment text already stored.
            DropColumn("dbo.salesOrders", "comments");
        }
    }
}
