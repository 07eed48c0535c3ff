/*
 * Base for the table adapters. Each call opens its own SQLite connection from the WSIM connection
 * string, binds the given values by position, and closes the connection when the command finishes.
 */
namespace WSIMServices
{
    using System;
    using System.Configuration;
    using System.Data;
    using Mono.Data.Sqlite;

    /// <summary>
    /// Baza TableAdapter - elor: executa comenzile SQL pe baza de date SQLite
    /// data de connectionStrings["WSIM"]; parametrii se numesc @p0, @p1, ...
    /// </summary>
    public abstract class WSIMTableAdapter
    {
        private static SqliteCommand Command(string sql, object[] values)
        {
            SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["WSIM"].ConnectionString);
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            // Values bind by position: Scalar(sql, "ana", 5) binds @p0 to "ana" and @p1 to 5. A
            // null becomes DBNull, so SQLite receives NULL.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        protected static int Execute(string sql, params object[] values)
        {
            using (SqliteCommand command = Command(sql, values))
            using (command.Connection)
                return command.ExecuteNonQuery();
        }

        protected static object Scalar(string sql, params object[] values)
        {
            using (SqliteCommand command = Command(sql, values))
            using (command.Connection)
                return command.ExecuteScalar();
        }

        /// <summary>
        /// Returns the table it was given, typed as the caller's subclass, so a filled
        /// wsim_user_listDataTable comes back without a cast.
        /// </summary>
        protected static T Fill<T>(T table, string sql, params object[] values) where T : DataTable
        {
            using (SqliteCommand command = Command(sql, values))
            using (command.Connection)
                new SqliteDataAdapter(command).Fill(table);
            return table;
        }
    }
}
