namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class change_server_2019111_add_tables : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(change_server_2019111_add_tables));
        
        string IMigrationMetadata.Id
        {
            get { return "201911111007258_change_server_2019111_add_tables"; }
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
