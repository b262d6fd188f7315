/*
 * Loads the program's settings from setup.ini next to the test binaries and runs parameterized SQL
 * against the database those settings name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace QuabeTec.Tests
{
    /// Points the program at the SQL Server stand-in through its shipped settings (stubs/with-standins starts it).
    static class Database
    {
        public static void Connect()
        {
            // Relative paths, including the Repository folder the document test checks, resolve
            // against the current directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (!Engine.IniSolver(Path.Combine(Environment.CurrentDirectory, "setup.ini")))
                throw new InvalidOperationException("setup.ini");
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var con = new SqlConnection(AppState.ConnectionString))
            using (var adapter = new SqlDataAdapter(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }
    }
}
