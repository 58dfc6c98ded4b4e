// SQL Server stand-in: EF6's SQL Server provider writes T-SQL, SQLite runs it.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

public class SqlServerStandIn : DbProviderServices
{
    public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
    {
        var tsql = SqlProviderServices.Instance.CreateCommandDefinition(manifest, tree).CreateCommand();
        string text = tsql.CommandText.Replace("[dbo].", "").Replace("INSERT [", "INSERT INTO [").Replace("DELETE [", "DELETE FROM [")
            .Replace("\nSELECT", ";\nSELECT").Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
        var command = new SqliteCommand(Regex.Replace(text, @"(?s)TOP \((\d+)\)(.*)", "$2 LIMIT $1"));
        foreach (DbParameter parameter in tsql.Parameters)
        {
            command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
        }
        return CreateCommandDefinition(command);
    }

    protected override string GetDbProviderManifestToken(DbConnection connection)
    {
        // Gives the fixed token "2012" without opening the connection, unlike SQL Server's
        // provider, which reads the server's version to choose it.
        return "2012";
    }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
    {
        return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
    }
}
