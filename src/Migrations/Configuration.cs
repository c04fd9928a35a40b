/*
 * Sets up Entity Framework migrations for gallenexDB, with automatic migrations off and a seed
 * step that adds no data.
 */
namespace calleZo.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    
    internal sealed class Configuration : DbMigrationsConfiguration<calleZo.Data.gallenexDB>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(calleZo.Data.gallenexDB context)
        {
        }
    }
}
