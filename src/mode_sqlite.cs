using System;
using System.Data.SQLite;
using System.IO;

namespace 游隼浏览器
{
    /// <summary>
    /// The program's one database, a file beside the program; its tables are created on first use.
    /// </summary>
    static class mode_sqlite
    {
        public static string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ysbrowser.db");

        private const string Schema =
            "create table if not exists data_history(id integer primary key autoincrement, name text, url text unique, time integer);" +
            "create table if not exists data_favorite(id integer primary key autoincrement, name text, url text unique, time integer);" +
            "create table if not exists data_download(id integer primary key autoincrement, fullpath text, status text);" +
            "create table if not exists data_restore(id integer primary key autoincrement, name text, url text, time integer);";

        private static SQLiteConnection Open()
        {
            var connection = new SQLiteConnection("Data Source=" + DataFile);
            connection.Open();
            using (var create = new SQLiteCommand(Schema, connection)) create.ExecuteNonQuery();
            return connection;
        }

        private static SQLiteCommand Command(string sql, object[] values)
        {
            var command = new SQLiteCommand(sql, Open());
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>Runs a query; values fill @p0, @p1, ... The connection closes with the reader.</summary>
        public static SQLiteDataReader getSQLite(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }

        /// <summary>Runs a statement; values fill @p0, @p1, ...</summary>
        public static void setSQLite(string sql, params object[] values)
        {
            using (SQLiteCommand command = Command(sql, values))
            using (command.Connection)
                command.ExecuteNonQuery();
        }
    }
}
