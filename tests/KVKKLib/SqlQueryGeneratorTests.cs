/*
 * Pins the exact SQL text the SQL Server generator produces, with no database. It covers CRUD
 * statements built from Table, Key and Column attributes, the translation of expressions to a
 * WHERE clause with its parameter list, the user and right check queries, and the filter fragments
 * each product appends to its grid queries. The filter methods append to a StringBuilder the
 * caller owns. For permission filters, the common method runs before the product method, and the
 * expected text follows that order. Flat collapses whitespace, so assertions ignore the layout of
 * the generated SQL.
 */
using KVKK.Entity;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.KVKKLib
{
    [Table("KVKK_PERMISSION")]
    public class PermissionRow : KVKKEntity
    {
        [Key]
        public int ID { get; set; }
        [Column("OZLUKID")]
        public string EmployeeId { get; set; }
        public int ModelId { get; set; }
        public DateTime? IZINBITTAR { get; set; }
        public bool ANONIMLESTIMI { get; set; }
    }

    /// <summary>
    /// Has neither Table nor Key. Every statement that needs a key throws ArgumentNullException for
    /// it.
    /// </summary>
    public class NoKeyRow : KVKKEntity
    {
        public int ID { get; set; }
    }

    public class SqlQueryGeneratorTests
    {
        private readonly SqlServerSqlQueryGenerator _generator = new SqlServerSqlQueryGenerator();

        /// <summary>
        /// Any run of whitespace becomes one space, and the ends are trimmed: " a\n   b " becomes
        /// "a b".
        /// </summary>
        internal static string Flat(string sql) => Regex.Replace(sql, @"\s+", " ").Trim();

        [Fact]
        public void CrudStatementsUseTableKeyAndColumnAttributes()
        {
            var row = new PermissionRow();

            Assert.Equal("SELECT * FROM [KVKK_PERMISSION] WHERE ID = @ID", _generator.GenerateGetQuery<PermissionRow>());
            Assert.Equal("SELECT * FROM [KVKK_PERMISSION]", _generator.GenerateGetAllQuery<PermissionRow>());
            // Constants in the expression become numbered parameters, @p0 then @p1 in visit order,
            // and are never inlined.
            Assert.Equal("SELECT * FROM [KVKK_PERMISSION] WHERE (OZLUKID = @p0 AND ModelId = @p1)",
                _generator.GenerateGetByExpressionQuery<PermissionRow>(p => p.EmployeeId == "7" && p.ModelId == 2));
            // The trailing SCOPE_IDENTITY select makes ExecuteScalar return the new key.
            Assert.Equal("INSERT INTO [KVKK_PERMISSION] ([OZLUKID], [ModelId], [IZINBITTAR], [ANONIMLESTIMI]) VALUES (@EmployeeId, @ModelId, @IZINBITTAR, @ANONIMLESTIMI);SELECT CAST(SCOPE_IDENTITY() as int)",
                _generator.GenerateInsertQuery(row));
            Assert.Equal("UPDATE [KVKK_PERMISSION] SET [OZLUKID] = @EmployeeId, [ModelId] = @ModelId, [IZINBITTAR] = @IZINBITTAR, [ANONIMLESTIMI] = @ANONIMLESTIMI WHERE ID = @ID",
                _generator.GenerateUpdateQuery(row));
            Assert.Equal("DELETE FROM [KVKK_PERMISSION] WHERE ID = @ID", _generator.GenerateDeleteQuery(row));
            Assert.Equal("DELETE FROM [KVKK_PERMISSION]", _generator.GenerateDeleteAllQuery(row));
        }

        [Fact]
        public void UserAndRightChecksTakeTheirValuesAsParameters()
        {
            // Only the parameterised comparison is matched, but its spacing is matched exactly,
            // including "=@username" and the double space after KEY_MD5.
            Assert.Contains("USERNAME =@username and PASSWORD =@password", _generator.IsSsoUserValidQuery());
            Assert.Contains("KP.SSOUSERID = @ssouserid AND PP.MODUL_NO = @module AND PP.PROGRAM_NO = @program", _generator.IsSsoUserHasRightQuery());
            Assert.Contains("NAME =@username AND KEY_MD5  =@password", _generator.IsBPUserValidQuery());
            Assert.EndsWith("KVKKUSER =1 AND LOGICALREF = @userid", _generator.IsBPUserHasRightQuery());
        }

        [Fact]
        public void PermissionGridWithFilters()
        {
            var builder = new StringBuilder(_generator.GenerateMultiplePermissionGridQueryForBP());
            var filter = new PermissionFilterDTO { FirmCode = 1, Company = "2", EmployeeId = "15", IsAnonymous = false };
            // The common filter appends ANONIMLESTIMI = 0 for IsAnonymous false. The product
            // filter then appends firm, company and employee. Company "2" and EmployeeId "15"
            // appear as quoted string literals.
            _generator.ArrangeCommonFiltersForPermissionFilterDTO(filter, builder);
            _generator.ArrangeFiltersForPermissionFilterDTOForBP(filter, builder);

            Assert.EndsWith("WHERE P.TYP != 3 AND ANONIMLESTIMI = 0 AND P.FIRMNR = 1 AND D.LOGICALREF = '2' AND IZ.OZLUKID = '15'", Flat(builder.ToString()));
        }

        [Fact]
        public void AnonymisationGridsOfBothProductsNameTheSameColumns()
        {
            // Collects the word after each " AS ", so both products' grids must expose the same
            // aliases in the same order.
            string Aliases(string sql) => string.Join(",", Regex.Matches(sql, @" AS (\w+)").Cast<Match>().Select(m => m.Groups[1].Value));

            Assert.Equal("FIRMCODE,FIRMNAME,COMPANYCODE,REGISTRATIONID", Aliases(_generator.GeneratePermissionAnonymGridQueryForBP()));
            Assert.Equal(Aliases(_generator.GeneratePermissionAnonymGridQueryForBP()), Aliases(_generator.GeneratePermissionAnonymGridQueryForNetsis()));
        }

        [Theory]
        [InlineData("Get")]
        [InlineData("Update")]
        [InlineData("Delete")]
        public void TypeWithoutKeyThrows(string statement)
        {
            Func<string> generate;
            switch (statement)
            {
                case "Get": generate = () => _generator.GenerateGetQuery<NoKeyRow>(); break;
                case "Update": generate = () => _generator.GenerateUpdateQuery(new NoKeyRow()); break;
                default: generate = () => _generator.GenerateDeleteQuery(new NoKeyRow()); break;
            }
            Assert.Throws<ArgumentNullException>(() => generate());
        }

        /// <summary>
        /// As a static field, this value reaches the expression as a member access. The generator
        /// must read it and pass "O'Brien" as a parameter, with the quote left unescaped.
        /// </summary>
        private static readonly string Quoted = "O'Brien";

        /// <summary>
        /// Expressions cannot go in InlineData, so the theory picks them from this array by index.
        /// </summary>
        private static readonly Expression<Func<PermissionRow, bool>>[] Conditions =
        {
            p => p.ModelId != 1 || p.ModelId < 2 || p.ModelId <= 3 || p.ModelId > 4 || p.ModelId >= 5,
            p => p.EmployeeId == null && p.IZINBITTAR != null && p.EmployeeId != Quoted,
            p => !p.ANONIMLESTIMI && p.IZINBITTAR == new DateTime(2024, 5, 1),
            p => true,
        };

        [Theory]
        [InlineData(0, "WHERE ((((ModelId <> @p0 OR ModelId < @p1) OR ModelId <= @p2) OR ModelId > @p3) OR ModelId >= @p4)", "p0=1 p1=2 p2=3 p3=4 p4=5")]
        [InlineData(1, "WHERE ((OZLUKID IS NULL AND IZINBITTAR IS NOT NULL) AND OZLUKID <> @p0)", "p0=O'Brien")]
        [InlineData(2, "WHERE (NOT (ANONIMLESTIMI = @p0) AND IZINBITTAR = @p1)", "p0=True p1=2024-05-01")]
        [InlineData(3, "", "")]
        public void WhereClauseOperatorsNullsAndParameters(int condition, string where, string parameters)
        {
            string sql = _generator.GenerateGetByExpressionQuery(Conditions[condition]);
            // Dates are shown as yyyy-MM-dd so the expected text stays free of time and culture.
            var values = _generator.GetWhereParameters(Conditions[condition])
                .Select(p => p.Key + "=" + (p.Value is DateTime d ? d.ToString("yyyy-MM-dd") : p.Value));

            // Both sides are trimmed, so a trailing space after the table name when there is no
            // WHERE does not matter.
            Assert.Equal(("SELECT * FROM [KVKK_PERMISSION] " + where).TrimEnd(), sql.TrimEnd());
            Assert.Equal(parameters, string.Join(" ", values));
        }

        /// <summary>
        /// A quit range needs both ends: the first case, with a begin only, adds nothing. A firm of
        /// 0 or null drops both the firm and the company, so "X" and "a'b" vanish. Quotes are
        /// doubled in literals: O'Brien becomes 'O''Brien'. Status All adds nothing. In one branch
        /// the status clause comes before the firm, and in the other after it.
        /// </summary>
        [Theory]
        [InlineData(true, "2024-01-01", null, null, "X", EmployeeActiveStatusEnum.All, "")]
        [InlineData(true, "2024-01-01", "2024-02-01", 0, "X", EmployeeActiveStatusEnum.Passive, "AND (CONVERT(date, CIKISTAR) >= '2024-01-01' AND CONVERT(date, CIKISTAR) <= '2024-02-01') AND (O.AKTIF = 'E' OR SIC.CIKISTAR IS NULL)")]
        [InlineData(true, null, null, 5, "O'Brien", EmployeeActiveStatusEnum.Active, "AND (O.AKTIF = 'H' OR SIC.CIKISTAR IS NOT NULL) AND ISL.ISLETME_KODU = 5 AND SIR.ISYERI = 'O''Brien'")]
        [InlineData(false, null, "2024-02-01", 5, null, EmployeeActiveStatusEnum.Passive, "AND P.TYP = 1 AND P.FIRMNR = 5")]
        [InlineData(false, null, null, null, "a'b", EmployeeActiveStatusEnum.Active, "AND P.TYP = 2")]
        public void MultiplePermissionFilterBranches(bool netsis, string begin, string end, int? firm, string company, EmployeeActiveStatusEnum status, string expected)
        {
            var filter = new MultiplePermissionFilterDTO
            {
                JobQuitDateRangeBegin = begin == null ? (DateTime?)null : DateTime.Parse(begin),
                JobQuitDateRangeEnd = end == null ? (DateTime?)null : DateTime.Parse(end),
                FirmCode = firm,
                Company = company,
                EmployeeActiveStatus = status
            };
            // The builder starts empty, so the expected text is only the appended filters, each
            // starting with AND.
            var builder = new StringBuilder();
            if (netsis)
                _generator.ArrangeFiltersForMultiplePermissionFilterDTOForNetsis(filter, builder);
            else
                _generator.ArrangeFiltersForMultiplePermissionFilterDTOForBP(filter, builder);

            Assert.Equal(expected, Flat(builder.ToString()));
        }

        /// <summary>
        /// One-sided ranges add nothing: the cancel range has a begin only and the anonymous range
        /// an end only, so neither appears. A null FirmCode drops company "9". EmployeeId 1'2 is
        /// written as '1''2'.
        /// </summary>
        [Theory]
        [InlineData(true, "AND (CONVERT(date, IZINBITTAR) >= '2024-01-01' AND CONVERT(date, IZINBITTAR) <= '2024-01-31') AND ANONIMLESTIMI = 1 AND (CONVERT(date, SIC.CIKISTAR) >= '2024-01-01' AND CONVERT(date, CIKISTAR) <= '2024-01-31') AND O.OZLUKID = '1''2'")]
        [InlineData(false, "AND (CONVERT(date, IZINBITTAR) >= '2024-01-01' AND CONVERT(date, IZINBITTAR) <= '2024-01-31') AND ANONIMLESTIMI = 1 AND P.TYP = 2 AND (CONVERT(date, P.OUTDATE) >= '2024-01-01' AND CONVERT(date, P.OUTDATE) <= '2024-01-31') AND IZ.OZLUKID = '1''2'")]
        public void PermissionFilterRangesAnonymityAndEmployee(bool netsis, string expected)
        {
            DateTime from = new DateTime(2024, 1, 1), to = new DateTime(2024, 1, 31);
            var filter = new PermissionFilterDTO
            {
                PermissionEndDateRangeBegin = from, PermissionEndDateRangeEnd = to,
                PermissionCancelDateRangeBegin = from, AnonymousDateRangeEnd = to,
                JobQuitDateRangeBegin = from, JobQuitDateRangeEnd = to,
                IsAnonymous = true, FirmCode = null, Company = "9", EmployeeId = "1'2"
            };
            var builder = new StringBuilder();
            _generator.ArrangeCommonFiltersForPermissionFilterDTO(filter, builder);
            if (netsis)
                _generator.ArrangeFiltersForPermissionFilterDTOForNetsis(filter, builder);
            else
                _generator.ArrangeFiltersForPermissionFilterDTOForBP(filter, builder);

            Assert.Equal(expected, Flat(builder.ToString()));
        }

        [Fact]
        public void EmployeeListFiltersJoinTheBaseQueries()
        {
            var filter = new MultiplePermissionFilterDTO
            {
                JobQuitDateRangeBegin = new DateTime(2023, 1, 1), JobQuitDateRangeEnd = new DateTime(2023, 12, 31),
                FirmCode = 2, Company = "A'B", EmployeeActiveStatus = EmployeeActiveStatusEnum.Passive
            };

            // This list query ends its filters inside a CTE after WHERE 1=1, then keeps only the
            // rows where rn = 1.
            Assert.EndsWith("WHERE 1=1 AND (CONVERT(date, CIKISTAR) >= '2023-01-01' AND CONVERT(date, CIKISTAR) <= '2023-12-31') AND ISL.ISLETME_KODU = 2 AND SIR.ISYERI = 'A''B' AND OZ.AKTIF = 'E') SELECT * FROM cte WHERE rn = 1",
                Flat(_generator.GenerateMultipleAddPermissionEmployeeGridListQueryForNetsis(filter)));
            Assert.EndsWith("WHERE P.TYP != 3 AND (CONVERT(date, P.OUTDATE) >= '2023-01-01' AND CONVERT(date, P.OUTDATE) <= '2023-12-31') AND P.FIRMNR = 2 AND D.LOGICALREF = 'A''B' AND P.TYP = 1",
                Flat(_generator.GenerateMultipleAddPermissionEmployeeGridListQueryForBP(filter)));
            // A null filter is accepted and yields the base query alone.
            Assert.EndsWith("WHERE P.TYP != 3", Flat(_generator.GenerateMultipleAddPermissionEmployeeGridListQueryForBP(null)));
        }
    }
}
