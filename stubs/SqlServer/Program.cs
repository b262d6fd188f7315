// SQL Server stand-in (not the real server): listens on the loopback interface and answers the part of the
// TDS protocol (MS-TDS) that Mono's System.Data.SqlClient uses: PRELOGIN without encryption, LOGIN7 (the Kerberos
// token of Integrated Security is accepted as it comes), SQL batches and sp_executesql RPCs. Each statement runs
// on SQLite (Mono.Data.Sqlite) over the schema in db/QuabeTec.sql, with the T-SQL forms that the program uses
// rewritten for SQLite and the database functions fn_getCiselnikValue, fn_CodeString and fn_DecodeString.
//
// Usage: mono SqlServer.exe PORT SCHEMA.sql [DATABASE-FILE]
//   without DATABASE-FILE a fresh database is made from the schema at each start;
//   with it, that file is kept (and made from the schema when it does not exist yet).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace QuabeTec.Stubs.SqlServer
{
    static class Program
    {
        public static string ConnectionString;
        public static readonly object DatabaseLock = new object();

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT SCHEMA.sql [DATABASE-FILE]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string file = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "quabetec-" + Guid.NewGuid().ToString("N") + ".db");
            bool fresh = !File.Exists(file);
            ConnectionString = "Data Source=" + file + ";Version=3";

            SqliteFunction.RegisterFunction(typeof(CodeString));
            SqliteFunction.RegisterFunction(typeof(DecodeString));
            SqliteFunction.RegisterFunction(typeof(GetCiselnikValue));

            if (fresh)
            {
                using (var db = new SqliteConnection(ConnectionString))
                {
                    db.Open();
                    using (var cmd = new SqliteCommand(Translate(File.ReadAllText(args[1])), db))
                        cmd.ExecuteNonQuery();
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on port " + port + ", database " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }

        /// Rewrites the T-SQL forms that the program uses into SQLite's.
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);

            // INSERT ... OUTPUT inserted.X VALUES (...)  ->  INSERT ... VALUES (...) RETURNING X
            Match output = Regex.Match(sql, @"\s+OUTPUT\s+inserted\.(\w+)\s+", RegexOptions.IgnoreCase);
            if (output.Success)
                sql = sql.Remove(output.Index, output.Length).Insert(output.Index, " ").TrimEnd().TrimEnd(';') + " RETURNING " + output.Groups[1].Value;

            // 'alias' = expression in a select list  ->  expression AS 'alias'
            MatchCollection aliases = Regex.Matches(sql, @"(?<=(\bSELECT|,)\s*)'([^']*)'\s*=\s*", RegexOptions.IgnoreCase);
            for (int i = aliases.Count - 1; i >= 0; i--)
            {
                Match alias = aliases[i];
                int start = alias.Index + alias.Length, end = ExpressionEnd(sql, start);
                string expression = sql.Substring(start, end - start).TrimEnd();
                sql = sql.Substring(0, alias.Index) + expression + " AS '" + alias.Groups[2].Value + "' " + sql.Substring(end);
            }
            return sql;
        }

        static readonly Regex FromKeyword = new Regex(@"\G(?<!\w)FROM\b", RegexOptions.IgnoreCase);

        /// End of a select-list expression: the next comma or FROM outside brackets and quotes.
        static int ExpressionEnd(string sql, int i)
        {
            int depth = 0;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    i = sql.IndexOf('\'', i + 1) < 0 ? sql.Length : sql.IndexOf('\'', i + 1);
                else if (c == '(')
                    depth++;
                else if (c == ')')
                {
                    if (depth-- == 0) return i;
                }
                else if (depth == 0 && (c == ',' || FromKeyword.Match(sql, i).Success))
                    return i;
            }
            return i;
        }

        /// The reversible coding of names and passwords in o_users: each character shifted by one, order reversed.
        public static string Code(string text, int shift)
        {
            var chars = new StringBuilder();
            for (int i = text.Length - 1; i >= 0; i--)
                chars.Append((char)(text[i] + shift));
            return chars.ToString();
        }
    }

    [SqliteFunction(Name = "fn_CodeString", Arguments = 1, FuncType = FunctionType.Scalar)]
    class CodeString : SqliteFunction
    {
        public override object Invoke(object[] args) => args[0] is string s ? Program.Code(s, 1) : args[0];
    }

    [SqliteFunction(Name = "fn_DecodeString", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DecodeString : SqliteFunction
    {
        public override object Invoke(object[] args) => args[0] is string s ? Program.Code(s, -1) : args[0];
    }

    /// fn_getCiselnikValue(typ, item, 'column'): that column of the o_ciselniky row of the code list typ and its item.
    [SqliteFunction(Name = "fn_getCiselnikValue", Arguments = 3, FuncType = FunctionType.Scalar)]
    class GetCiselnikValue : SqliteFunction
    {
        [ThreadStatic] public static SqliteConnection Connection;

        public override object Invoke(object[] args)
        {
            string column = Convert.ToString(args[2]);
            if (!Regex.IsMatch(column, @"^\w+$"))
                throw new ArgumentException("Invalid column name " + column);
            using (var cmd = new SqliteCommand($"SELECT {column} FROM o_ciselniky WHERE IDciselnikTyp = @typ AND IDciselnikItem = @item", Connection))
            {
                cmd.Parameters.AddWithValue("@typ", args[0]);
                cmd.Parameters.AddWithValue("@item", args[1]);
                object value = cmd.ExecuteScalar();
                return value ?? DBNull.Value;
            }
        }
    }
}
