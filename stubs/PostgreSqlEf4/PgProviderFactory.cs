// Replaces SQL Server's ADO.NET/Entity Framework 4 provider (SqlClient) for this program:
// the provider factory that EF4 finds through <system.data><DbProviderFactories> (invariant name "PostgreSqlEf4"),
// handing out Npgsql connections to PostgreSQL and the EF4 provider services.
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Npgsql;

namespace PostgreSqlEf4
{
	public sealed class PgProviderFactory : DbProviderFactory, IServiceProvider
	{
		public const string InvariantName = "PostgreSqlEf4";
		public static readonly PgProviderFactory Instance = new PgProviderFactory();
		static Assembly efResources;

		// Mono's System.Data.Entity.dll lacks its embedded XSD schemas; EntityFramework.dll 6.4.4 carries them under the same names.
		static PgProviderFactory()
		{
			AppDomain.CurrentDomain.ResourceResolve += (s, e) =>
			{
				if (!e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)) return null;
				if (efResources == null)
				{
					string dll = Path.Combine(Path.GetDirectoryName(typeof(PgProviderFactory).Assembly.Location), "EntityFramework.dll");
					efResources = File.Exists(dll) ? Assembly.LoadFrom(dll) : Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				}
				return efResources.GetManifestResourceInfo(e.Name) != null ? efResources : null;
			};
		}

		PgProviderFactory() { }

		public override DbConnection CreateConnection() { return new NpgsqlConnection(); }
		public override DbCommand CreateCommand() { return new NpgsqlCommand(); }
		public override DbParameter CreateParameter() { return new NpgsqlParameter(); }

		public object GetService(Type serviceType)
		{
			return serviceType == typeof(DbProviderServices) ? PgProviderServices.Instance : null;
		}
	}
}
