// Stand-in for Database1's SQL Server provider: System.Data.SQLite.EF6's SQL run on Mono.Data.Sqlite.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite.EF6;

namespace Project1.Models
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderServices("Mono.Data.Sqlite", new SqliteServices());
        }
    }

    public class SqliteServices : DbProviderServices
    {
        DbProviderServices sqlite = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Returns a fixed token without opening the connection, unlike Entity Framework's SQL
            // Server provider, which derives the token from the server version.
            return "ISO8601";
        }
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return sqlite.GetProviderManifest(manifestToken);
        }
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand generated = sqlite.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            DbCommand command = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateCommand();
            command.CommandText = generated.CommandText.Replace("last_rows_affected()", "changes()");
            foreach (DbParameter p in generated.Parameters)
            {
                DbParameter q = command.CreateParameter();
                q.ParameterName = p.ParameterName;
                q.Value = p.Value;
                command.Parameters.Add(q);
            }
            return CreateCommandDefinition(command);
        }
    }
}
