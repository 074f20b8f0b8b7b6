// Part of the SQL Server Compact stand-in: SQLite's own provider services build the commands;
// the database file itself (exists, create, delete, creation script) is handled here.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace System.Data.SqlServerCe
{
    public class SqlCeStandInProviderServices : DbProviderServices
    {
        private static readonly DbProviderServices sqlite = (DbProviderServices)((IServiceProvider)System.Data.SQLite.EF6.SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return sqlite.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return sqlite.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return sqlite.GetProviderManifest(manifestToken);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Opening a connection may leave an empty file behind; only a file with content is a database.
            var file = new FileInfo(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
            return file.Exists && file.Length > 0;
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string path = new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
                connection.Open();
            try
            {
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = DbCreateDatabaseScript(null, storeItemCollection);
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            connection.Close();
            File.Delete(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var script = new List<string>();
            var sets = storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets).ToList();
            var associations = sets.OfType<AssociationSet>().ToList();
            foreach (EntitySet set in sets.OfType<EntitySet>())
            {
                var key = set.ElementType.KeyMembers.OfType<EdmProperty>().ToList();
                bool identity = key.Count == 1 && key[0].IsStoreGeneratedIdentity;
                var lines = set.ElementType.Properties.Select(p => Quote(p.Name) + " " +
                    (identity && p == key[0] ? "INTEGER PRIMARY KEY AUTOINCREMENT" : p.TypeUsage.EdmType.Name + (p.Nullable ? "" : " NOT NULL"))).ToList();
                if (!identity)
                    lines.Add("PRIMARY KEY (" + string.Join(", ", key.Select(p => Quote(p.Name))) + ")");
                foreach (var association in associations)
                {
                    var constraint = association.ElementType.Constraint;
                    var dependent = association.AssociationSetEnds[constraint.ToRole.Name].EntitySet;
                    if (dependent != set)
                        continue;
                    var principal = association.AssociationSetEnds[constraint.FromRole.Name].EntitySet;
                    lines.Add("FOREIGN KEY (" + string.Join(", ", constraint.ToProperties.Select(p => Quote(p.Name))) + ") REFERENCES " + Quote(TableName(principal)) +
                        " (" + string.Join(", ", constraint.FromProperties.Select(p => Quote(p.Name))) + ")" +
                        (constraint.FromRole.DeleteBehavior == OperationAction.Cascade ? " ON DELETE CASCADE" : ""));
                }
                script.Add("CREATE TABLE " + Quote(TableName(set)) + " (" + string.Join(", ", lines) + ");");
            }
            return string.Join("\n", script);
        }

        private static string TableName(EntitySet set)
        {
            return set.Table ?? set.Name;
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
