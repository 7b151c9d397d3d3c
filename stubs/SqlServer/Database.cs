// Stands in for Microsoft SQL Server's databases: one SQLite file per Initial Catalog in the data
// folder; a new one is created from seed/<Catalog>.sql when that script exists, empty otherwise.
// Statements run one by one (SQLite splits the rewritten batch), each giving one Result.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public class SqlError : Exception
    {
        public int Number { get; }
        public SqlError(string message, int number = 50000) : base(message) { Number = number; }
    }

    public enum Kind { Int, BigInt, Bit, Float, DateTime, NVarChar }

    /// <summary>A statement's outcome: a result set (Names set) or a row count (-1 when none).</summary>
    public record Result(string[] Names, Kind[] Kinds, List<object[]> Rows, int Count, ushort CurCmd);

    public class Catalogs
    {
        readonly string folder, seedFolder;
        readonly object gate = new object();

        public Catalogs(string folder, string seedFolder)
        {
            this.folder = folder;
            this.seedFolder = seedFolder;
        }

        /// <summary>
        /// A missing catalog file is created here, seeded when a script of that name exists, unlike
        /// SQL Server, which refuses a database that does not exist with error 4060; here only
        /// names with characters other than word characters get that error.
        /// </summary>
        public SqliteConnection Open(string catalog)
        {
            if (!Regex.IsMatch(catalog, @"^\w+$"))
                throw new SqlError($"Cannot open database \"{catalog}\" requested by the login.", 4060);
            string path = Path.Combine(folder, catalog.ToUpperInvariant() + ".db");
            lock (gate)
            {
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(folder);
                    string fresh = path + ".new";
                    File.Delete(fresh);
                    using (var db = Connect(fresh))
                    {
                        string seed = Directory.Exists(seedFolder) ? Directory.GetFiles(seedFolder, "*.sql").FirstOrDefault(
                            f => string.Equals(Path.GetFileNameWithoutExtension(f), catalog, StringComparison.OrdinalIgnoreCase)) : null;
                        if (seed != null)
                            Runner.Run(db, File.ReadAllText(seed), null).ToList();
                    }
                    File.Move(fresh, path);
                }
            }
            return Connect(path);
        }

        static SqliteConnection Connect(string path)
        {
            var db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            db.Open();
            raw.sqlite3_busy_timeout(db.Handle, 30000);
            return db;
        }
    }

    public static class Runner
    {
        /// <summary>Rewrites a T-SQL batch and runs its statements in order; values are bound by @name.</summary>
        public static IEnumerable<Result> Run(SqliteConnection connection, string tsql, IDictionary<string, object> args)
        {
            var db = connection.Handle;
            string sql = SqlRewriter.Rewrite(tsql);
            while (!string.IsNullOrWhiteSpace(sql))
            {
                if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out sql) != raw.SQLITE_OK)
                    throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
                using (stmt)
                {
                    if (stmt != null && !stmt.IsInvalid)
                        yield return Step(db, stmt, args);
                }
            }
        }

        static Result Step(sqlite3 db, sqlite3_stmt stmt, IDictionary<string, object> args)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                object value = null;
                if (name == null || args == null || !args.TryGetValue(name, out value))
                    throw new SqlError($"Must declare the scalar variable \"{name}\".", 137);
                Bind(stmt, i, value);
            }
            int n = raw.sqlite3_column_count(stmt), rc;
            var rows = new List<object[]>();
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[n];
                for (int c = 0; c < n; c++)
                {
                    switch (raw.sqlite3_column_type(stmt, c))
                    {
                        case raw.SQLITE_INTEGER: row[c] = raw.sqlite3_column_int64(stmt, c); break;
                        case raw.SQLITE_FLOAT: row[c] = raw.sqlite3_column_double(stmt, c); break;
                        case raw.SQLITE_NULL: break;
                        default: row[c] = raw.sqlite3_column_text(stmt, c).utf8_to_string(); break;
                    }
                }
                rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE)
                throw new SqlError(raw.sqlite3_errmsg(db).utf8_to_string());
            if (n == 0)
            {
                // INSERT, DELETE, UPDATE report their row count (CurCmd as SQL Server names them).
                var dml = Regex.Match(raw.sqlite3_sql(stmt).utf8_to_string(), @"^\s*(INSERT|DELETE|UPDATE)\b", RegexOptions.IgnoreCase);
                return dml.Success
                    ? new Result(null, null, null, raw.sqlite3_changes(db), (ushort)(0xC3 + Array.IndexOf(new[] { "INSERT", "DELETE", "UPDATE" }, dml.Groups[1].Value.ToUpperInvariant())))
                    : new Result(null, null, null, -1, 0);
            }
            var names = Enumerable.Range(0, n).Select(c => raw.sqlite3_column_name(stmt, c).utf8_to_string()).ToArray();
            // Column types are inferred from the declared type and the returned values, unlike SQL
            // Server, whose result columns have fixed types from the query.
            var kinds = Enumerable.Range(0, n).Select(c => KindOf(raw.sqlite3_column_decltype(stmt, c).utf8_to_string(), rows.Select(r => r[c]).Where(v => v != null).ToList())).ToArray();
            return new Result(names, kinds, rows, rows.Count, 0xC1);
        }

        /// <summary>The column's type from its declared type when its values fit, else from the values.</summary>
        static Kind KindOf(string declared, List<object> values)
        {
            string d = (declared ?? "").ToLowerInvariant();
            bool wide = values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue));
            bool integers = values.All(v => v is long), numbers = values.All(v => v is long || v is double);
            if (d.Contains("int") && integers) return d.Contains("bigint") || wide ? Kind.BigInt : Kind.Int;
            if (d == "bit" && integers) return Kind.Bit;
            if (Regex.IsMatch(d, "float|real|double|dec|numeric|money") && numbers) return Kind.Float;
            if (d.Contains("date") && values.All(v => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _)))
                return Kind.DateTime;
            if (d.Length == 0 && values.Count > 0 && integers) return wide ? Kind.BigInt : Kind.Int;
            if (d.Length == 0 && values.Count > 0 && numbers) return Kind.Float;
            if (d.Length == 0 && values.Count > 0 && values.All(v => v is string s && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$")))
                return Kind.DateTime; // GETDATE() and other expressions giving a date
            return Kind.NVarChar;
        }

        static void Bind(sqlite3_stmt stmt, int i, object value)
        {
            switch (value)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                case double f: raw.sqlite3_bind_double(stmt, i, f); break;
                // A decimal is bound as a double here, whereas SQL Server keeps a decimal
                // parameter exact.
                case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                // A DateTime is stored as text in this format, whereas SQL Server has a native
                // datetime type.
                case DateTime t: raw.sqlite3_bind_text(stmt, i, t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)); break;
                case byte[] bytes: raw.sqlite3_bind_blob(stmt, i, bytes); break;
                default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(value, CultureInfo.InvariantCulture)); break;
            }
        }
    }
}
