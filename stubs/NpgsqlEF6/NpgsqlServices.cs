// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry here serves.
// It turns EF's command trees into PostgreSQL SQL (SqlGenerator) and hands the commands on to Npgsql.
namespace Stubs.NpgsqlEF6
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Xml;
    using Npgsql;

    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The connection is ignored and the fixed token "15" is always returned, whereas
            // Npgsql's EF6 provider takes the token from the server's version.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generator = new SqlGenerator();
            var command = new NpgsqlCommand(generator.Generate(commandTree));
            foreach (var parameter in commandTree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbTypeOf(parameter.Value)));
            }
            foreach (var constant in generator.Constants)
            {
                command.Parameters.Add(new NpgsqlParameter(constant.Key, constant.Value ?? DBNull.Value));
            }
            return CreateCommandDefinition(command);
        }

        static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.String: return DbType.String;
                // Only these five parameter types are mapped, and any other throws, unlike
                // Npgsql's provider.
                default: throw new NotSupportedException("Parameter type " + type.EdmType.Name);
            }
        }
    }

    public class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public NpgsqlProviderManifest()
            : base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("Stubs.NpgsqlEF6.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Usage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            return Usage(StoreTypeNameToStorePrimitiveType[SqlGenerator.StoreTypeName(edmType)]);
        }

        /// <summary>Strings are unicode and unbounded, binary data unbounded.</summary>
        static TypeUsage Usage(PrimitiveType type)
        {
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(type, true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(type, false);
                default: return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every request for store schema information throws here, whereas Npgsql's provider
            // returns its schema definition and mapping XML.
            throw new ProviderIncompatibleException("No store schema information: " + informationType);
        }
    }
}
