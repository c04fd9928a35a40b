namespace calleZo.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class add_salesOrder_code : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(add_salesOrder_code));
        
        public override void Up()
        {
            AddColumn("dbo.salesOrders", "code", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.salesOrders", "code");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201911271515124_add_salesOrder_code"; }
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
