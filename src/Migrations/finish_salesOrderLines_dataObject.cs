namespace calleZo.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class finish_salesOrderLines_dataObject : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(finish_salesOrderLines_dataObject));
        
        public override void Up()
        {
            CreateTable(
                "dbo.SalesOrdersLinesTypes",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(nullable: false),
                        name = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            AddColumn("dbo.salesOrderLines", "transQty", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "measurementUnitTransID", c => c.Guid(nullable: false));
            AddColumn("dbo.salesOrderLines", "price", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "grossValue", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "discountPercent", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "discount", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "netValue", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "vatValue", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "lineValue", c => c.Double(nullable: false));
            AddColumn("dbo.salesOrderLines", "lineTypeID", c => c.Guid(nullable: false));
            CreateIndex("dbo.salesOrderLines", "measurementUnitTransID");
            CreateIndex("dbo.salesOrderLines", "lineTypeID");
            AddForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes", "ID", cascadeDelete: true);
            AddForeignKey("dbo.salesOrderLines", "measurementUnitTransID", "dbo.measurementUnits", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.salesOrderLines", "measurementUnitTransID", "dbo.measurementUnits");
            DropForeignKey("dbo.salesOrderLines", "lineTypeID", "dbo.SalesOrdersLinesTypes");
            DropIndex("dbo.salesOrderLines", new[] { "lineTypeID" });
            DropIndex("dbo.salesOrderLines", new[] { "measurementUnitTransID" });
            DropColumn("dbo.salesOrderLines", "lineTypeID");
            DropColumn("dbo.salesOrderLines", "lineValue");
            DropColumn("dbo.salesOrderLines", "vatValue");
            DropColumn("dbo.salesOrderLines", "netValue");
            DropColumn("dbo.salesOrderLines", "discount");
            DropColumn("dbo.salesOrderLines", "discountPercent");
            DropColumn("dbo.salesOrderLines", "grossValue");
            DropColumn("dbo.salesOrderLines", "price");
            DropColumn("dbo.salesOrderLines", "measurementUnitTransID");
            DropColumn("dbo.salesOrderLines", "transQty");
            DropTable("dbo.SalesOrdersLinesTypes");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201911280808472_finish_salesOrderLines_dataObject"; }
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
