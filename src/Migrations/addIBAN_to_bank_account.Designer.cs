namespace calleZo.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class addIBAN_to_bank_account : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addIBAN_to_bank_account));
        
        string IMigrationMetadata.Id
        {
            get { return "201911162151141_addIBAN_to_bank_account"; }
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
