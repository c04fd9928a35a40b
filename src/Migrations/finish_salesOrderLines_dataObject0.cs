namespace calleZo.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class finish_salesOrderLines_dataObject0 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(finish_salesOrderLines_dataObject0));
        
        public override void Up()
        {
            DropForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes");
            DropIndex("dbo.salesOrderLines", new[] { "lineTypeID" });
            AlterColumn("dbo.salesOrderLines", "lineTypeID", c => c.Guid());
            CreateIndex("dbo.salesOrderLines", "lineTypeID");
            AddForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes");
            DropIndex("dbo.salesOrderLines", new[] { "lineTypeID" });
            AlterColumn("dbo.salesOrderLines", "lineTypeID", c => c.Guid(nullable: false));
            CreateIndex("dbo.salesOrderLines", "lineTypeID");
            AddForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes", "ID", cascadeDelete: true);
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201911280835431_finish_salesOrderLines_dataObject0"; }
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
