namespace calleZo.Migrations
{
    using MySql.Data.Entity;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class add_new_tables_to_test_collation : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(add_new_tables_to_test_collation));
        
        string IMigrationMetadata.Id
        {
            get { return "201911040840478_add_new_tables_to_test_collation"; }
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
            CreateTable(
                "dbo.countries",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        revNum = c.Int(nullable: false),
                        name = c.String(),
                        timezoneGroup = c.String(),
                        isEU = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        active = c.Boolean(nullable: false),
                        ticketLastSeen = c.DateTime(nullable: false, precision: 0),
                        name = c.String(),
                        code = c.String(),
                        ticketName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.customers");
            DropTable("dbo.countries");
        }
    }
}
