/*
 * Up creates the variableTypes table keyed by a Guid, and Down drops it again, losing any rows it
 * holds.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_VariableTypes : DbMigration
    {
        public override void Up()
        {
            // The text columns use unicode false, so they hold non-Unicode strings; only ID is
            // required.
            CreateTable(
                "dbo.variableTypes",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(unicode: false),
                        name = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.variableTypes");
        }
    }
}
