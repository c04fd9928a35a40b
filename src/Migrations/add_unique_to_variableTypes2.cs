namespace calleZo.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class add_unique_to_variableTypes2 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(add_unique_to_variableTypes2));
        
        public override void Up()
        {
            DropIndex("dbo.variableTypes", new[] { "code" });
            DropColumn("dbo.variableTypes", "code");
        }
        
        public override void Down()
        {
            AddColumn("dbo.variableTypes", "code", c => c.String(maxLength: 1000));
            CreateIndex("dbo.variableTypes", "code", unique: true);
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201911211159250_add_unique_to_variableTypes2"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
