/*
 * Adds an optional string column tismpos to regions; Down drops it again, losing whatever values
 * it held.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_tsimpos : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.regions", "tismpos", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.regions", "tismpos");
        }
    }
}
