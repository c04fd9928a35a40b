namespace calleZo.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class correction_to_DbContext1 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(correction_to_DbContext1));
        
        public override void Up()
        {
            this.DropTable("dbo.paymentTerms");
            this.DropTable("dbo.bankAccounts");
            this.DropTable("dbo.banks");
        }
        
        public override void Down()
        {
            this.CreateTable(
                "dbo.banks",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        bankName = c.String(unicode: false),
                        bankAddress = c.String(unicode: false),
                        swiftCode = c.String(unicode: false),
                        branchName = c.String(unicode: false),
                        isDefault = c.Boolean(nullable: false),
                        dateCreated = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.ID);
            
            this.CreateTable(
                "dbo.bankAccounts",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        accountTitle = c.String(unicode: false),
                        accountNumber = c.String(unicode: false),
                        taxNo = c.String(unicode: false),
                        bankID = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            this.CreateTable(
                "dbo.paymentTerms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        paymentTerm = c.String(unicode: false),
                        paymentTermValue = c.String(unicode: false),
                        paymentTermUnit = c.String(unicode: false),
                        bankAccountID = c.Guid(),
                    })
                .PrimaryKey(t => t.ID);
            
            this.CreateIndex("dbo.bankAccounts", "bankID");
            this.CreateIndex("dbo.paymentTerms", "bankAccountID");
            this.AddForeignKey("dbo.paymentTerms", "bankAccountID", "dbo.bankAccounts", "ID");
            this.AddForeignKey("dbo.bankAccounts", "bankID", "dbo.banks", "ID", cascadeDelete: true);
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201911141216369_correction_to_DbContext1"; }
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
