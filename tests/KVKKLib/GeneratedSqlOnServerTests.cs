/*
 * Runs SQL from the SQL Server generator against a live SQL Server process through
 * System.Data.SqlClient, which checks that the statements execute and not just that their text
 * matches. One test creates the version table, inserts two rows and reads one back by key. A
 * theory runs each product's employee-list query against that product's seeded catalogue and
 * compares the sorted registration-id and name pairs. Both tests share the class fixture's single
 * server. The version test needs the VERSIONS catalogue to start without a version table, which
 * the fixture's new data folder provides.
 */
using KVKK.Entity;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using Tests.SqlServer;
using Xunit;

namespace Tests.KVKKLib
{
    [Table("KVKK_SCRIPT_VERSION")]
    public class ScriptVersionRow : KVKKEntity
    {
        [Key]
        public int ID { get; set; }
        public string VERSION { get; set; }
        public string WORKAREA { get; set; }
        public DateTime INSTALLDATE { get; set; }
    }

    /// <summary>001's SQL run as the program runs it: System.Data.SqlClient against the SQL Server stand-in.</summary>
    public class GeneratedSqlOnServerTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _server;
        private readonly SqlServerSqlQueryGenerator _generator = new SqlServerSqlQueryGenerator();

        public GeneratedSqlOnServerTests(SqlServerFixture server) => _server = server;

        private static SqlCommand Command(SqlConnection connection, string sql, params object[] nameValues)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < nameValues.Length; i += 2)
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return command;
        }

        [Fact]
        public void VersionTableIsCreatedOnceAndEachInsertReturnsItsNewId()
        {
            using (var connection = new SqlConnection(_server.ConnectionString("VERSIONS")))
            {
                connection.Open();
                // ExecuteScalar returns a boxed value, and Assert.Equal compares it with a boxed
                // int. The exists query must therefore yield an int: a boxed long 0 would not
                // equal 0.
                Assert.Equal(0, Command(connection, _generator.VersionTableExistsQuery()).ExecuteScalar());
                Command(connection, _generator.CreateVersionTableQuery()).ExecuteNonQuery();
                Assert.Equal(1, Command(connection, _generator.VersionTableExistsQuery()).ExecuteScalar());
                // Creating the table a second time fails, so callers must run
                // VersionTableExistsQuery before CreateVersionTableQuery.
                Assert.Throws<SqlException>(() => Command(connection, _generator.CreateVersionTableQuery()).ExecuteNonQuery());

                // The row passed in only supplies the table's shape. The values travel as
                // parameters named after the properties.
                string insert = _generator.GenerateInsertQuery(new ScriptVersionRow());
                var installed = new DateTime(2024, 5, 6, 7, 8, 9);
                // The insert ends by selecting SCOPE_IDENTITY cast to int, so each ExecuteScalar
                // returns the new key: 1 for the first row and 2 for the second.
                Assert.Equal(1, Command(connection, insert, "@VERSION", "1.0", "@WORKAREA", "001", "@INSTALLDATE", installed).ExecuteScalar());
                Assert.Equal(2, Command(connection, insert, "@VERSION", "1.1", "@WORKAREA", "001", "@INSTALLDATE", installed).ExecuteScalar());

                // Fetching @ID = 2 must return only the second row, with the DateTime unchanged to
                // the second.
                using (var reader = Command(connection, _generator.GenerateGetQuery<ScriptVersionRow>(), "@ID", 2).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("1.1", reader["VERSION"]);
                    Assert.Equal(installed, reader["INSTALLDATE"]);
                    Assert.False(reader.Read());
                }
            }
        }

        /// <summary>
        /// Each case gives the product, firm, company, status, quit year and the expected sorted,
        /// pipe-joined list.
        /// </summary>
        [Theory]
        [InlineData(ProductTypeEnum.Payroll, 0, null, EmployeeActiveStatusEnum.All, 0, "P001 Ahmet Yılmaz|P002 Ayşe Kaya|P003 Mehmet Öztürk")]
        [InlineData(ProductTypeEnum.Payroll, 1, "2", EmployeeActiveStatusEnum.Active, 2023, "P002 Ayşe Kaya")]
        [InlineData(ProductTypeEnum.Netsis, 0, null, EmployeeActiveStatusEnum.All, 0, "S002 Ahmet Yılmaz|S003 Ayşe Kaya|S004 Mehmet Öztürk")]
        [InlineData(ProductTypeEnum.Netsis, 1, "1", EmployeeActiveStatusEnum.All, 2018, "S001 Ahmet Yılmaz")]
        public void MultipleAddEmployeeListOfEachProductOnItsSeededTables(ProductTypeEnum product, int firm, string company,
            EmployeeActiveStatusEnum status, int quitYear, string expected)
        {
            var filter = new MultiplePermissionFilterDTO { FirmCode = firm, Company = company, EmployeeActiveStatus = status };
            // A quitYear of 0 leaves the quit-date range unset. Otherwise the range covers that
            // whole calendar year.
            if (quitYear > 0)
            {
                filter.JobQuitDateRangeBegin = new DateTime(quitYear, 1, 1);
                filter.JobQuitDateRangeEnd = new DateTime(quitYear, 12, 31);
            }
            bool payroll = product == ProductTypeEnum.Payroll;
            // The payroll query carries a $V(Firm) token in its table names, and the test puts 001
            // in its place before running it. The other product's query runs as generated.
            string sql = payroll
                ? _generator.GenerateMultipleAddPermissionEmployeeGridListQueryForBP(filter).Replace("$V(Firm)", "001")
                : _generator.GenerateMultipleAddPermissionEmployeeGridListQueryForNetsis(filter);

            var rows = new List<string>();
            // Each product reads its own seeded catalogue.
            using (var connection = new SqlConnection(_server.ConnectionString(payroll ? "PAYROLL" : "NETSISPAYROLL")))
            {
                connection.Open();
                using (var reader = Command(connection, sql).ExecuteReader())
                    while (reader.Read())
                        rows.Add(reader["REGISTRATIONID"] + " " + reader["EMPLOYEENAMESURNAME"]);
            }
            // An ordinal sort makes the check independent of the order in which the server returns
            // rows. The expected strings are written in that sorted order.
            rows.Sort(StringComparer.Ordinal);
            Assert.Equal(expected, string.Join("|", rows));
        }
    }
}
