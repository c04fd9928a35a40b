/*
 * Up drops the customers table with all its rows. Down recreates it with a Guid key and five
 * required columns, so reverting restores the structure but not the data.
 */
namespace calleZo.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class remove_all_tables1 : DbMigration
    {
        public override void Up()
        {
            DropTable("dbo.customers");
        }
        
        public override void Down()
        {
            // The five non-key columns match those that add_country adds to customers.
            CreateTable(
                "dbo.customers",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        isActive = c.Boolean(nullable: false),
                        activationDate = c.DateTime(nullable: false, precision: 0),
                        code = c.String(nullable: false),
                        description = c.String(nullable: false),
                        email = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
    }
}
