/*
 * Records a schema step whose Up and Down both leave the database unchanged.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_SalesOrder : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
