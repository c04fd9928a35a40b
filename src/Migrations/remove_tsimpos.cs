/*
 * Drops the optional string column tismpos from regions; Down re-adds it empty, so earlier values
 * are lost.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_tsimpos : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.regions", "tismpos");
        }
        
        public override void Down()
        {
            AddColumn("dbo.regions", "tismpos", c => c.String());
        }
    }
}
