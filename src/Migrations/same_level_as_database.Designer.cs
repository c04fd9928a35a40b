namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class same_level_as_database : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(same_level_as_database));
        
        string IMigrationMetadata.Id
        {
            get { return "201911181428564_same_level_as_database"; }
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
