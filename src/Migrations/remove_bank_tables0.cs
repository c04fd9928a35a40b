namespace calleZo.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class remove_bank_tables0 : DbMigration
    {
        /// <summary>
        /// No schema change here; this step only records the model snapshot held in its Target
        /// resource.
        /// </summary>
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
