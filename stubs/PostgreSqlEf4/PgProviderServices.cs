// Replaces SQL Server's Entity Framework 4 provider services and provider manifest (SqlClient) for this program:
// PostgreSQL through Npgsql.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Xml;

namespace PostgreSqlEf4
{
	public sealed class PgProviderServices : DbProviderServices
	{
		public static readonly PgProviderServices Instance = new PgProviderServices();

		protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
		{
			return CreateCommandDefinition(new PgCommand(PgSqlGenerator.CreateCommand(commandTree)));
		}

		/// <summary>
		/// The token is fixed and the connection is never read, unlike SqlClient, which picks the
		/// token from the server version.
		/// </summary>
		protected override string GetDbProviderManifestToken(DbConnection connection) { return PgProviderManifest.Token; }

		/// <summary>
		/// Any token gives the same manifest, whereas SqlClient throws on a token it does not know.
		/// </summary>
		protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return PgProviderManifest.Instance; }
	}

	public sealed class PgProviderManifest : DbXmlEnabledProviderManifest
	{
		public const string Token = "15";
		public static readonly PgProviderManifest Instance = new PgProviderManifest();

		PgProviderManifest() : base(Xml()) { }

		static XmlReader Xml()
		{
			GC.KeepAlive(PgProviderFactory.Instance); // its static constructor supplies the EF schemas Mono lacks
			return XmlReader.Create(typeof(PgProviderManifest).Assembly.GetManifestResourceStream("PostgreSqlEf4.PgProviderManifest.xml"));
		}

		protected override XmlReader GetDbInformation(string informationType)
		{
			// Throws for every information type, whereas SqlClient's manifest returns its store
			// schema definition and mapping.
			throw new ProviderIncompatibleException("PostgreSqlEf4: " + informationType + " is not provided.");
		}

		// store type -> EDM type
		public override TypeUsage GetEdmType(TypeUsage storeType)
		{
			PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
			Facet f;
			switch (edm.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.String:
					return storeType.EdmType.Name == "varchar" && storeType.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int
						? TypeUsage.CreateStringTypeUsage(edm, true, false, (int)f.Value) : TypeUsage.CreateStringTypeUsage(edm, true, false);
				case PrimitiveTypeKind.Decimal:
					Facet s;
					return storeType.Facets.TryGetValue("Precision", false, out f) && storeType.Facets.TryGetValue("Scale", false, out s) && f.Value is byte && s.Value is byte
						? TypeUsage.CreateDecimalTypeUsage(edm, (byte)f.Value, (byte)s.Value) : TypeUsage.CreateDecimalTypeUsage(edm);
				case PrimitiveTypeKind.Binary:
					return TypeUsage.CreateBinaryTypeUsage(edm, false);
				default:
					return TypeUsage.CreateDefaultTypeUsage(edm);
			}
		}

		// EDM type -> store type
		public override TypeUsage GetStoreType(TypeUsage edmType)
		{
			PrimitiveType p = edmType.EdmType as PrimitiveType;
			if (p == null) throw new ArgumentException("PostgreSqlEf4: no store type for " + edmType);
			string name = StoreTypeName(p.PrimitiveTypeKind);
			PrimitiveType store = StoreTypeNameToStorePrimitiveType[name];
			Facet f;
			switch (p.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.String:
					// Every string maps to unbounded, Unicode, non-fixed text whatever its facets
					// say; SqlClient keeps MaxLength and FixedLength.
					return TypeUsage.CreateStringTypeUsage(store, true, false);
				case PrimitiveTypeKind.Decimal:
					Facet s;
					return edmType.Facets.TryGetValue("Precision", false, out f) && edmType.Facets.TryGetValue("Scale", false, out s) && f.Value is byte && s.Value is byte
						? TypeUsage.CreateDecimalTypeUsage(store, (byte)f.Value, (byte)s.Value) : TypeUsage.CreateDecimalTypeUsage(store);
				case PrimitiveTypeKind.Binary:
					return TypeUsage.CreateBinaryTypeUsage(store, false);
				default:
					return TypeUsage.CreateDefaultTypeUsage(store);
			}
		}

		// the manifest's type name for an EDM primitive kind
		public static string StoreTypeName(PrimitiveTypeKind k)
		{
			switch (k)
			{
				case PrimitiveTypeKind.Boolean: return "bool";
				case PrimitiveTypeKind.Byte: return "byte";
				case PrimitiveTypeKind.Int16: return "int2";
				case PrimitiveTypeKind.Int32: return "int4";
				case PrimitiveTypeKind.Int64: return "int8";
				case PrimitiveTypeKind.Single: return "float4";
				case PrimitiveTypeKind.Double: return "float8";
				case PrimitiveTypeKind.Decimal: return "numeric";
				case PrimitiveTypeKind.String: return "text";
				case PrimitiveTypeKind.DateTime: return "timestamp";
				case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
				case PrimitiveTypeKind.Time: return "time";
				case PrimitiveTypeKind.Guid: return "uuid";
				case PrimitiveTypeKind.Binary: return "bytea";
				default: throw new NotSupportedException("PostgreSqlEf4: type " + k);
			}
		}

		// the PostgreSQL type for an EDM primitive kind, as written in DDL and CAST
		public static string SqlTypeName(PrimitiveTypeKind k)
		{
			return k == PrimitiveTypeKind.Byte ? "int2" : k == PrimitiveTypeKind.Time ? "time" : StoreTypeName(k);
		}
	}
}
