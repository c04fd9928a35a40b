/*
 * Both steps are empty, so running it alters no tables and only records the migration.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class testBankID0 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
