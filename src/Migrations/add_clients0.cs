/*
 * Creates the clients table with a GUID primary key and an optional non-Unicode name, and drops it
 * on rollback.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_clients0 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.clients",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        clientName = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Later migrations that reference clients, such as formSessions, must be rolled back
            // before this drop can succeed.
            DropTable("dbo.clients");
        }
    }
}
