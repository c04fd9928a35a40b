// Stands in for MySql.Data.MySqlClient.MySqlProviderServices of MySQL's Entity Framework 6
// provider (MySql.Data.EntityFramework), which no package registry here serves. It does what
// gallenexDB's callers need: queries, inserts, updates and deletes, and DatabaseExists.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        // MySQL error "Unknown database".
        private const int UnknownDatabase = 1049;

        private const string ManifestToken = "MariaDB";

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generator = new SqlGenerator();
            string sql = generator.Generate(commandTree);
            var parameters = new List<MySqlParameter>();
            // The tree's own parameters get their values from EF before the command runs.
            foreach (var parameter in commandTree.Parameters)
                parameters.Add(new MySqlParameter(parameter.Key, (object)null));
            parameters.AddRange(generator.Values);
            return new MySqlCommandDefinition(sql, parameters);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            parameter.Value = value ?? DBNull.Value;
        }

        /// <summary>
        /// The database exists when the connection opens; MySQL refuses it with "Unknown
        /// database" otherwise.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            if (connection.State == ConnectionState.Open)
                return true;
            try
            {
                connection.Open();
                return true;
            }
            catch (MySqlException e) when (e.Number == UnknownDatabase)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Makes a fresh MySqlCommand with the generated text and a copy of its parameters for every
    /// execution.
    /// </summary>
    internal class MySqlCommandDefinition : DbCommandDefinition
    {
        private readonly string sql;
        private readonly List<MySqlParameter> parameters;

        public MySqlCommandDefinition(string sql, List<MySqlParameter> parameters)
        {
            this.sql = sql;
            this.parameters = parameters;
        }

        public override DbCommand CreateCommand()
        {
            var command = new MySqlCommand(sql);
            foreach (var parameter in parameters)
                command.Parameters.Add(new MySqlParameter(parameter.ParameterName, parameter.Value));
            return command;
        }
    }
}
