// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry serves here:
// Entity Framework's own SQL Server provider writes the SQL and Npgsql runs it.
namespace Npgsql
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;

    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var text = sqlCommand.CommandText.Replace('[', '"').Replace(']', '"');
            return CreateCommandDefinition(new NpgsqlCommand(text) { CommandType = sqlCommand.CommandType });
        }
    }
}
