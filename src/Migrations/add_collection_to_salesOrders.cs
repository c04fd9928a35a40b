/*
 * Empty migration: neither Up nor Down changes the database schema.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_collection_to_salesOrders : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
