// Stands in for the SQL generation of MySQL's Entity Framework 6 provider
// (MySql.Data.EntityFramework), which no package registry here serves. It turns the command trees
// that EF makes for gallenexDB's queries and saves into MySQL/MariaDB SQL.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>
    /// Writes one command tree as SQL. Identifiers go in backticks and EF's "dbo" schema is left
    /// out. Queries keep whole-number and boolean constants in the text; every other constant, and
    /// every value of an insert, update or delete, becomes a parameter, kept in Values.
    /// </summary>
    internal class SqlGenerator
    {
        public readonly List<MySqlParameter> Values = new List<MySqlParameter>();

        // How a bound variable's columns are reached: through a table alias (null for the target
        // of an insert, update or delete), or, for the row of a join, by the names of its inputs.
        private class Row
        {
            public string Alias;
            public Dictionary<string, Row> Fields;
        }

        // One SELECT being built. Columns null means SELECT * over the row From makes.
        private class Select
        {
            public List<string> Columns;
            public string From;
            public Row Row;
            public string Where;
            public string GroupBy;
            public string OrderBy;
            public string Limit;

            public override string ToString()
            {
                var sql = new StringBuilder("SELECT ");
                sql.Append(Columns == null ? "*" : string.Join(", ", Columns));
                sql.Append(" FROM ").Append(From);
                if (Where != null)
                    sql.Append(" WHERE ").Append(Where);
                if (GroupBy != null)
                    sql.Append(" GROUP BY ").Append(GroupBy);
                if (OrderBy != null)
                    sql.Append(" ORDER BY ").Append(OrderBy);
                if (Limit != null)
                    sql.Append(" LIMIT ").Append(Limit);
                return sql.ToString();
            }
        }

        private readonly Dictionary<string, Row> scope = new Dictionary<string, Row>();

        // Inserts, updates and deletes take every value as a parameter.
        private bool dml;

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                Select select = Relational(query.Query);
                if (select.Columns == null)
                    select.Columns = ElementType(query.Query).Properties
                        .Select(p => Column(select.Row, p.Name)).ToList();
                return select.ToString();
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                // Store-generated values throw here, so a column that the database fills in cannot
                // be read back after an insert or update. MySQL's provider selects such values
                // after the statement.
                NoReturning(insert.Returning);
                BindTarget(insert.Target);
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + Table(insert.Target) + " ("
                    + string.Join(", ", clauses.Select(c => Scalar(c.Property)))
                    + ") VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value))) + ")";
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                NoReturning(update.Returning);
                BindTarget(update.Target);
                return "UPDATE " + Table(update.Target) + " SET "
                    + string.Join(", ", update.SetClauses.Cast<DbSetClause>()
                        .Select(c => Scalar(c.Property) + " = " + Scalar(c.Value)))
                    + " WHERE " + Scalar(update.Predicate);
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                BindTarget(delete.Target);
                return "DELETE FROM " + Table(delete.Target) + " WHERE " + Scalar(delete.Predicate);
            }
            throw new NotSupportedException("Command tree " + tree.CommandTreeKind);
        }

        private static void NoReturning(DbExpression returning)
        {
            if (returning != null)
                throw new NotSupportedException("Store-generated values");
        }

        private void BindTarget(DbExpressionBinding target)
        {
            dml = true;
            scope[target.VariableName] = new Row();
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private static string Table(DbExpressionBinding target)
        {
            return Table((DbScanExpression)target.Expression);
        }

        private static string Table(DbScanExpression scan)
        {
            var set = (EntitySet)scan.Target;
            return Quote(set.Table ?? set.Name);
        }

        private static string Column(Row row, string name)
        {
            return row.Alias == null ? Quote(name) : Quote(row.Alias) + "." + Quote(name);
        }

        private static RowType ElementType(DbExpression relational)
        {
            var collection = (CollectionType)relational.ResultType.EdmType;
            return (RowType)collection.TypeUsage.EdmType;
        }

        // ---- relational expressions ----

        private Select Relational(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return Bind(e, "Extent", s => true);

                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    Select s = Bind(filter.Input, IsPlain);
                    string predicate = Scalar(filter.Predicate);
                    s.Where = s.Where == null ? predicate : "(" + s.Where + ") AND (" + predicate + ")";
                    return s;
                }

                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    Select s = Bind(project.Input, x => x.Columns == null);
                    var names = ((RowType)project.Projection.ResultType.EdmType).Properties;
                    var values = ((DbNewInstanceExpression)project.Projection).Arguments;
                    s.Columns = values.Select((v, i) => Scalar(v) + " AS " + Quote(names[i].Name)).ToList();
                    return s;
                }

                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    Select s = Bind(sort.Input, IsPlain);
                    s.OrderBy = OrderBy(sort.SortOrder);
                    return s;
                }

                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    if (limit.WithTies)
                        throw new NotSupportedException("LIMIT WITH TIES");
                    Select s = Relational(limit.Argument);
                    if (s.Limit != null)
                        s = Wrap(s, "Limit");
                    s.Limit = Scalar(limit.Limit);
                    return s;
                }

                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);

                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    return Join((DbJoinExpression)e);

                default:
                    // Only scan, filter, project, sort, limit, group by and inner and left outer
                    // joins are written here. Skip, distinct, union and other relational kinds
                    // throw, which MySQL's provider translates.
                    throw new NotSupportedException("Query expression " + e.ExpressionKind);
            }
        }

        // A SELECT * that a WHERE, a projection or a grouping can still be added to.
        private static bool IsPlain(Select s)
        {
            return s.Columns == null && s.Limit == null;
        }

        private Select Bind(DbExpressionBinding binding, Func<Select, bool> canMerge)
        {
            return Bind(binding.Expression, binding.VariableName, canMerge);
        }

        /// <summary>
        /// Makes the SELECT that the variable's row comes from. An input that can take the new
        /// clause is used as it is, and the variable names its row; any other one becomes a
        /// derived table aliased by the variable.
        /// </summary>
        private Select Bind(DbExpression input, string variable, Func<Select, bool> canMerge)
        {
            if (input.ExpressionKind == DbExpressionKind.Scan)
            {
                var row = new Row { Alias = variable };
                scope[variable] = row;
                return new Select { From = Table((DbScanExpression)input) + " AS " + Quote(variable), Row = row };
            }
            Select inner = Relational(input);
            if (canMerge(inner))
            {
                scope[variable] = inner.Row;
                return inner;
            }
            return Wrap(inner, variable);
        }

        /// <summary>
        /// Uses a SELECT as a derived table. MariaDB ignores an ORDER BY without LIMIT there, and
        /// EF's trees sort the SELECT that returns the rows, so such a sort is left out.
        /// </summary>
        private Select Wrap(Select inner, string alias)
        {
            // A join used as a derived table without a projection throws in this stub, unlike
            // MySQL's provider, which writes it.
            if (inner.Columns == null && inner.Row.Fields != null)
                throw new NotSupportedException("A join used as a derived table");
            if (inner.Limit == null)
                inner.OrderBy = null;
            var row = new Row { Alias = alias };
            scope[alias] = row;
            var outer = new Select { From = "(" + inner + ") AS " + Quote(alias), Row = row };
            return outer;
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            return string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        private Select GroupBy(DbGroupByExpression groupBy)
        {
            Select s = Bind(groupBy.Input.Expression, groupBy.Input.VariableName, IsPlain);
            scope[groupBy.Input.GroupVariableName] = scope[groupBy.Input.VariableName];
            s.OrderBy = null;
            var names = ElementType(groupBy).Properties;
            var keys = groupBy.Keys.Select(Scalar).ToList();
            var columns = new List<string>();
            for (int i = 0; i < keys.Count; i++)
                columns.Add(keys[i] + " AS " + Quote(names[i].Name));
            for (int i = 0; i < groupBy.Aggregates.Count; i++)
                columns.Add(Aggregate(groupBy.Aggregates[i]) + " AS " + Quote(names[keys.Count + i].Name));
            s.Columns = columns;
            if (keys.Count > 0)
                s.GroupBy = string.Join(", ", keys);
            return s;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null || function.Distinct || function.Arguments.Count != 1)
                throw new NotSupportedException("Aggregate " + aggregate);
            string name;
            switch (function.Function.Name)
            {
                case "Count":
                case "BigCount": name = "COUNT"; break;
                // Only Count and BigCount are written, both as COUNT. Sum, Min, Max, Average and
                // distinct aggregates throw here, while MySQL's provider writes them.
                default: throw new NotSupportedException("Aggregate " + function.Function.Name);
            }
            return name + "(" + Scalar(function.Arguments[0]) + ")";
        }

        private Select Join(DbJoinExpression join)
        {
            var row = new Row { Fields = new Dictionary<string, Row>() };
            var from = new StringBuilder();
            foreach (var input in new[] { join.Left, join.Right })
            {
                if (from.Length > 0)
                    from.Append(join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ");
                // A join of joins stays one FROM clause; any other input is a table or a derived
                // table.
                bool nested = input.Expression is DbJoinExpression;
                Select s = Bind(input, x => nested);
                from.Append(nested ? "(" + s.From + ")" : s.From);
                row.Fields[input.VariableName] = s.Row;
            }
            from.Append(" ON ").Append(Scalar(join.JoinCondition));
            return new Select { From = from.ToString(), Row = row };
        }

        // ---- scalar expressions ----

        private string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                {
                    var property = (DbPropertyExpression)e;
                    return Column(RowOf(property.Instance), property.Property.Name);
                }
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    var sql = new StringBuilder("CASE");
                    for (int i = 0; i < c.When.Count; i++)
                        sql.Append(" WHEN ").Append(Scalar(c.When[i])).Append(" THEN ").Append(Scalar(c.Then[i]));
                    return sql.Append(" ELSE ").Append(Scalar(c.Else)).Append(" END").ToString();
                }
                default:
                    // Comparisons other than equality, NOT, LIKE, arithmetic and function calls
                    // all throw in this stub. MySQL's provider translates them.
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        private Row RowOf(DbExpression instance)
        {
            if (instance.ExpressionKind == DbExpressionKind.VariableReference)
                return scope[((DbVariableReferenceExpression)instance).VariableName];
            if (instance.ExpressionKind == DbExpressionKind.Property)
            {
                var property = (DbPropertyExpression)instance;
                Row row = RowOf(property.Instance);
                if (row.Fields != null)
                    return row.Fields[property.Property.Name];
            }
            throw new NotSupportedException("Column of " + instance.ExpressionKind);
        }

        private string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
        }

        private string Constant(DbConstantExpression constant)
        {
            object value = constant.Value;
            if (!dml && value is bool)
                return (bool)value ? "1" : "0";
            if (!dml && value is int)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            string name = "p" + Values.Count;
            Values.Add(new MySqlParameter(name, value));
            return "@" + name;
        }
    }
}
