using Dapper;
using KVKK.Configuration;
using KVKK.Entity;
using KVKK.Lib.SqlQueryGenerator;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace KVKK.DataAccess
{
    /// <summary>
    /// Runs the query generator's SQL on SQL Server, values as parameters. "$V(Firm)" in a
    /// statement becomes the configured work area's three-digit number first.
    /// </summary>
    public class SqlDataAccess
    {
        private readonly string _connectionString;

        /// <param name="connectionString">A plain connection string; when null, the one configured at the time of each call.</param>
        public SqlDataAccess(string connectionString = null)
        {
            _connectionString = connectionString;
        }

        public BaseSqlQueryGenerator Generator => DIConfigurator.QueryGenerator;

        /// <summary>
        /// The configured work area as three digits ("1" -> "001"); empty when there is none.
        /// </summary>
        public static string Firm => int.TryParse(AppConfiguration.WorkArea, out int workArea) ? workArea.ToString("000") : string.Empty;

        public List<T> Query<T>(string sql, object parameters = null)
        {
            using (var connection = Connect())
            {
                return connection.Query<T>(WithFirm(sql), parameters).ToList();
            }
        }

        public T ExecuteScalar<T>(string sql, object parameters = null)
        {
            using (var connection = Connect())
            {
                return connection.ExecuteScalar<T>(WithFirm(sql), parameters);
            }
        }

        public int Execute(string sql, object parameters = null)
        {
            using (var connection = Connect())
            {
                return connection.Execute(WithFirm(sql), parameters);
            }
        }

        /// <param name="key">An object with the key property's name and value, e.g. new { ID = 5 }.</param>
        public T Get<T>(object key) where T : KVKKEntity
        {
            return Query<T>(Generator.GenerateGetQuery<T>(), key).SingleOrDefault();
        }

        public List<T> GetByExpression<T>(Expression<Func<T, bool>> expression) where T : KVKKEntity
        {
            var parameters = Generator.GetWhereParameters(expression).ToDictionary(p => p.Key, p => p.Value);
            return Query<T>(Generator.GenerateGetByExpressionQuery(expression), new DynamicParameters(parameters));
        }

        /// <summary>
        /// Inserts the entity and returns its new identity.
        /// </summary>
        public int Insert(KVKKEntity entity)
        {
            return ExecuteScalar<int>(Generator.GenerateInsertQuery(entity), entity);
        }

        public int Update(KVKKEntity entity)
        {
            return Execute(Generator.GenerateUpdateQuery(entity), entity);
        }

        public int Delete(KVKKEntity entity)
        {
            return Execute(Generator.GenerateDeleteQuery(entity), entity);
        }

        private SqlConnection Connect()
        {
            return new SqlConnection(_connectionString ?? AppConfiguration.KvkkConnectionString);
        }

        private static string WithFirm(string sql)
        {
            return sql.Replace("$V(Firm)", Firm);
        }
    }
}
