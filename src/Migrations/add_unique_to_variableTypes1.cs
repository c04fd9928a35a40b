namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_unique_to_variableTypes1 : DbMigration
    {
        public override void Up()
        {
            // Assumes a code column exists.
            CreateIndex("dbo.variableTypes", "code", unique: true);
        }
        
        public override void Down()
        {
            DropIndex("dbo.variableTypes", new[] { "code" });
            // Reverting also drops the code column itself, not just its index.
            DropColumn("dbo.variableTypes", "code");
        }
    }
}
