// Stands in for MySql.Data.Entity.MySqlEFConfiguration of MySQL's Entity Framework 6 provider
// (MySql.Data.EntityFramework), which no package registry here serves. Written from the
// project's callers: gallenexDB's [DbConfigurationType] and the migrations' using lines.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>
    /// Makes EF reach MySQL/MariaDB through MySql.Data: the ADO.NET factory, the provider services
    /// of this folder, a connection factory for connection strings, and the interceptor that runs
    /// a bare routine name as a stored routine.
    /// </summary>
    public class MySqlEFConfiguration : DbConfiguration
    {
        public const string ProviderInvariantName = "MySql.Data.MySqlClient";

        public MySqlEFConfiguration()
        {
            SetProviderFactory(ProviderInvariantName, MySqlClientFactory.Instance);
            SetProviderServices(ProviderInvariantName, MySqlProviderServices.Instance);
            SetDefaultConnectionFactory(new MySqlConnectionFactory());
            AddInterceptor(new StoredRoutineInterceptor());
        }
    }

    /// <summary>
    /// Makes a MySqlConnection from the connection string a DbContext is given.
    /// </summary>
    public class MySqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new MySqlConnection(nameOrConnectionString);
        }
    }
}
