/*
 * Up puts a unique index on variableTypes.code, so no two rows can share a code value, and Down
 * removes it.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_unique_to_variableTypes : DbMigration
    {
        public override void Up()
        {
            CreateIndex("dbo.variableTypes", "code", unique: true);
        }
        
        public override void Down()
        {
            DropIndex("dbo.variableTypes", new[] { "code" });
        }
    }
}
