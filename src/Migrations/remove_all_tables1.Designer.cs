namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class remove_all_tables1 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(remove_all_tables1));
        
        string IMigrationMetadata.Id
        {
            get { return "201911040833363_remove_all_tables1"; }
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
