/*
 * Removes variableTypes.code, dropping its unique index before the column it covers, and Down adds
 * the column and index back without the old values.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_unique_to_variableTypes0 : DbMigration
    {
        public override void Up()
        {
            DropIndex("dbo.variableTypes", new[] { "code" });
            DropColumn("dbo.variableTypes", "code");
        }
        
        public override void Down()
        {
            AddColumn("dbo.variableTypes", "code", c => c.String(unicode: false));
            CreateIndex("dbo.variableTypes", "code", unique: true);
        }
    }
}
