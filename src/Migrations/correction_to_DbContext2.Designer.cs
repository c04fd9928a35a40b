namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class correction_to_DbContext2 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(correction_to_DbContext2));
        
        string IMigrationMetadata.Id
        {
            get { return "201911141218424_correction_to_DbContext2"; }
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
