/*
 * Creates the formSessions table, where each row holds a start and end time tied to one client,
 * and drops it on rollback.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FormSessions0 : DbMigration
    {
        public override void Up()
        {
            // Precision 0 stores the times without fractional seconds; cascade delete removes a
            // client's sessions along with the client row.
            CreateTable(
                "dbo.formSessions",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        clientID = c.Guid(nullable: false),
                        startTime = c.DateTime(nullable: false, precision: 0),
                        endTime = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.clients", t => t.clientID, cascadeDelete: true)
                .Index(t => t.clientID);
            
        }
        
        public override void Down()
        {
            // The foreign key and index are dropped before the table, so nothing still depends on
            // the clientID column when the table goes.
            DropForeignKey("dbo.formSessions", "clientID", "dbo.clients");
            DropIndex("dbo.formSessions", new[] { "clientID" });
            DropTable("dbo.formSessions");
        }
    }
}
