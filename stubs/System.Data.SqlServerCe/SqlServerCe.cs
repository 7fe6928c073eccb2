// Stand-in for SQL Server Compact's System.Data.SqlServerCe, which is native Windows code: only the
// members that Pocket_PT calls, handing the database file and the SQL, as they are, to SQLite
// through Mono.Data.Sqlite.
namespace System.Data.SqlServerCe
{
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public class SqlCeConnection
    {
        internal SqliteConnection Sqlite;

        /// <summary>
        /// Opens the file that Data Source names as the handheld finds it: backslashes become '/',
        /// and a path that does not start at the root starts there. Mono's path mapping does not
        /// reach SQLite's native code. The password is not used: the SQLite file has none.
        /// </summary>
        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string path = builder["Data Source"].ToString().Replace('\\', '/');
            if (!path.StartsWith("/"))
            {
                path = "/" + path;
            }
            this.Sqlite = new SqliteConnection("Data Source=" + path);
        }

        public void Open()
        {
            this.Sqlite.Open();
        }

        public void Close()
        {
            this.Sqlite.Close();
        }
    }

    public class SqlCeCommand
    {
        private SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.command = new SqliteCommand(commandText, connection.Sqlite);
        }

        public SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(this.command.ExecuteReader());
        }
    }

    public class SqlCeDataReader
    {
        private SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return this.reader.Read();
        }

        public object this[int index]
        {
            get {
                return this.reader[index];
            }
        }
    }
}
