// Stands in for the way MySQL's Entity Framework 6 provider lets the project run a stored
// routine by name: gallenexDB's callers run Database.SqlQuery<string>("GetLastCustomerCode").
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Text.RegularExpressions;

namespace MySql.Data.Entity
{
    /// <summary>
    /// A command whose whole text is one routine name runs as that stored routine
    /// (CommandType.StoredProcedure). Any other command is left as it is.
    /// </summary>
    public class StoredRoutineInterceptor : IDbCommandInterceptor
    {
        private static readonly Regex routineName = new Regex(@"^\s*[A-Za-z_][A-Za-z0-9_$]*\s*$");

        private static void Adjust(DbCommand command)
        {
            if (command.CommandType == CommandType.Text && command.CommandText != null
                && routineName.IsMatch(command.CommandText))
            {
                command.CommandText = command.CommandText.Trim();
                command.CommandType = CommandType.StoredProcedure;
            }
        }

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            Adjust(command);
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            Adjust(command);
        }

        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            Adjust(command);
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }

        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
    }
}
