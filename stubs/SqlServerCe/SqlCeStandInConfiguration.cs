// Part of the SQL Server Compact stand-in: registers SQLite as Entity Framework's provider for
// the connections that SqlCeConnection hands on.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeStandInConfiguration : DbConfiguration
    {
        public const string ProviderName = "System.Data.SQLite";

        public SqlCeStandInConfiguration()
        {
            SetProviderFactory(ProviderName, SQLiteFactory.Instance);
            SetProviderServices(ProviderName, new SqlCeStandInProviderServices());
            SetProviderFactoryResolver(new FactoryResolver());
        }

        private class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
