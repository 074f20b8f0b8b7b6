// Stand-in for SQL Server Compact's SqlCeConnection, which is a Windows-only native engine and
// cannot run here. It keeps the connection string and hands the database on to SQLite: the
// Data Source file becomes an SQLite database file.
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        static SqlCeConnection()
        {
            DbConfiguration.SetConfiguration(new SqlCeStandInConfiguration());
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public static implicit operator DbConnection(SqlCeConnection connection)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connection.ConnectionString };
            var sqlite = new SQLiteConnectionStringBuilder
            {
                DataSource = ((string)source["Data Source"]).Replace('\\', Path.DirectorySeparatorChar),
                ForeignKeys = true
            };
            return new SQLiteConnection(sqlite.ConnectionString);
        }
    }
}
