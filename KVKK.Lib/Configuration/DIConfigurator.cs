using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Enums;
using System;

namespace KVKK.Configuration
{
    public static class DIConfigurator
    {
        /// <summary>
        /// The query generator of the configured database. SQL Server until Configure runs, since
        /// the configuration screen lists work areas before the first save.
        /// </summary>
        public static BaseSqlQueryGenerator QueryGenerator { get; private set; } = new SqlServerSqlQueryGenerator();

        public static void Configure()
        {
            switch ((DatabaseTypeEnum)AppConfiguration.DatabaseTypeInternal)
            {
                case DatabaseTypeEnum.Sql:
                    QueryGenerator = new SqlServerSqlQueryGenerator();
                    break;
                default:
                    throw new NotSupportedException("No query generator for database type " + AppConfiguration.DatabaseTypeInternal);
            }
        }
    }
}
