namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class remove_simple_region_class_From_city : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(remove_simple_region_class_From_city));
        
        string IMigrationMetadata.Id
        {
            get { return "201911072056575_remove_simple_region_class_From_city"; }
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
