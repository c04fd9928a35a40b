using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace calleZo.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class change_server_20191111 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(change_server_20191111));

        string IMigrationMetadata.Id
        {
            get { return "201911111003275_change_server_20191111"; }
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
