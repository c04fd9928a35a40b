/*
 * Up creates the pintingCalculatorPrms table with a non-null Guid key and non-Unicode code and
 * name text, and Down drops the table with its rows.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class add_pintingCalculatorPrm : DbMigration
    {
        public override void Up()
        {
            // ID is the only required column.
            CreateTable(
                "dbo.pintingCalculatorPrms",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        code = c.String(unicode: false),
                        name = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.pintingCalculatorPrms");
        }
    }
}
