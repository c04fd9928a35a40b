namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class add_unique_to_variableTypes1 : DbMigration
    {
        public override void Up()
        {
            // The previous step dropped the code column; it comes back with a unique index.
            AddColumn("dbo.variableTypes", "code", c => c.String(maxLength: 1000));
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
