// Stands in for Microsoft SQL Server's T-SQL dialect: rewrites the T-SQL forms that the program
// sends into SQLite SQL. Only the forms listed in Rules are handled; to support another one, add a
// rule there. Rules run in order on the text with string literals and comments set aside.
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class SqlRewriter
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Multiline;
        const string Literal = @"\x01\d+\x02"; // a string literal while the rules run

        static readonly (Regex, MatchEvaluator)[] Rules =
        {
            Rule(@"^\s*GO\s*$", ";"),
            Rule(@"^\s*SET\s+(NOCOUNT|ANSI_NULLS|QUOTED_IDENTIFIER|XACT_ABORT)\s+(ON|OFF)\b\s*;?", ""),
            Rule(@"(\[dbo\]|\bdbo)\.", ""),                       // [dbo].X, dbo.X
            Rule(@"\b\w+\.\.(?=[\w\[])", ""),                     // DB..TABLE
            Rule(@"\bWITH\s*\(\s*NOLOCK\s*\)", ""),
            Rule(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(?\s*(\d+)\s*\)?([^;]*)", "SELECT$1 $3 LIMIT $2"),
            Rule(@"\bDateAdd\s*\(\s*Day\s*,\s*DateDiff\s*\(\s*Day\s*,\s*0\s*,\s*GETDATE\s*\(\s*\)\s*\)\s*,\s*0\s*\)", "date('now','localtime')"),
            Rule(@"\bGETDATE\s*\(\s*\)", "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))"),
            Rule(@"\bISNULL\s*\(", "IFNULL("),
            Rule(@"\bCONVERT\s*\(\s*date\s*,", "date("),
            Rule(@"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()"),
            Rule(@"\[(bigint|int|smallint|tinyint|bit|float|real|decimal|numeric|money|datetime2?|date|smalldatetime|n?varchar|n?char|n?text|uniqueidentifier|varbinary|image)\]", "$1"),
            Rule(@"\(\s*max\s*\)", ""),                            // nvarchar(max)
            Rule(@"\)\s*ON\s+\[?PRIMARY\]?", ")"),
            Rule(@"\bCREATE\s+TABLE\b(?:(?!\bCREATE\s)[^;])*", IdentityKey),
            Rule(@"\b(CREATE\s+OR\s+)?ALTER\s+VIEW\s+([^\s(]+)", "DROP VIEW IF EXISTS $2; CREATE VIEW $2"),
            Rule(@"\bINFORMATION_SCHEMA\.TABLES\b", "(SELECT name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table', 'view'))"),
            Rule($@"({Literal})\s*\+", "$1 ||"),                   // 'a' + x: string concatenation
            Rule($@"\+\s*({Literal})", "|| $1"),                   // x + 'a'
        };

        public static string Rewrite(string tsql)
        {
            var literals = new List<string>();
            string code = Regex.Replace(tsql, @"(?<!\w)N?('(?:[^']|'')*')|--[^\n]*|/\*.*?\*/", m =>
            {
                if (!m.Groups[1].Success)
                    return " ";
                literals.Add(m.Groups[1].Value);
                return "\x01" + (literals.Count - 1) + "\x02";
            }, RegexOptions.Singleline);
            foreach (var (regex, evaluator) in Rules)
                code = regex.Replace(code, evaluator);
            return Regex.Replace(code, @"\x01(\d+)\x02", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>An IDENTITY(1,1) column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT, and the
        /// table's separate PRIMARY KEY clause goes (SQLite allows one primary key).</summary>
        static string IdentityKey(Match table)
        {
            string text = Regex.Replace(table.Value, @"\b(big)?int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL|\s+PRIMARY\s+KEY(\s+CLUSTERED)?)*",
                "INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL", Options);
            return text == table.Value ? text : Regex.Replace(text, @",\s*(CONSTRAINT\s+\S+\s+)?PRIMARY\s+KEY\s*(CLUSTERED\s*)?\([^)]*\)", "", Options);
        }

        static (Regex, MatchEvaluator) Rule(string pattern, string replacement) => Rule(pattern, m => m.Result(replacement));

        static (Regex, MatchEvaluator) Rule(string pattern, MatchEvaluator evaluator) => (new Regex(pattern, Options), evaluator);
    }
}
