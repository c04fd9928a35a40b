namespace calleZo.Migrations
{
    using MySql.Data.Entity;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class remove_revNum_fro_country_dataTable : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(remove_revNum_fro_country_dataTable));
        
        string IMigrationMetadata.Id
        {
            get { return "201911050934223_remove_revNum_fro_country_dataTable"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            DropColumn("dbo.countries", "revNum");
        }
        
        public override void Down()
        {
            AddColumn("dbo.countries", "revNum", c => c.Int(nullable: false));
        }
    }
}
