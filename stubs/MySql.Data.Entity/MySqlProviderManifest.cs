// Stands in for the provider manifest of MySQL's Entity Framework 6 provider
// (MySql.Data.EntityFramework), which no package registry here serves. It knows only the store
// types that gallenexDB's model and EF's own history table use.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Xml;

namespace MySql.Data.Entity
{
    /// <summary>
    /// Maps the model's types to MySQL/MariaDB column types: Guid as char(36) ("guid"), string as
    /// varchar(n) or longtext, bool as tinyint(1) ("bool"), DateTime, double, int, and byte[] as
    /// longblob.
    /// </summary>
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        // The longest varchar that still fits a utf8mb4 row; longer strings are longtext.
        private const int MaxVarcharLength = 16383;

        /// <summary>
        /// Only bool, int, double, guid, datetime, varchar, longtext and longblob are declared, and
        /// Functions is empty. MySQL's own provider manifest declares many more store types, such
        /// as bigint and decimal.
        /// </summary>
        private const string Manifest =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<ProviderManifest Namespace=""MySql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""double"" PrimitiveTypeKind=""Double"" />
    <Type Name=""guid"" PrimitiveTypeKind=""Guid"" />
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""6"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""16383"" DefaultValue=""255"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""longtext"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""longblob"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
  <Functions />
</ProviderManifest>";

        public MySqlProviderManifest()
            : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, so this manifest yields no store schema. MySQL's
            // provider returns readers for the schema definition and mapping that EF asks for.
            throw new NotSupportedException("MySqlProviderManifest has no " + informationType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new NotSupportedException("No store type for " + edmType);
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Store("bool");
                case PrimitiveTypeKind.Int32: return Store("int");
                case PrimitiveTypeKind.Double: return Store("double");
                case PrimitiveTypeKind.Guid: return Store("guid");
                case PrimitiveTypeKind.DateTime: return Store("datetime");
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["longblob"], false);
                case PrimitiveTypeKind.String:
                    int maxLength;
                    if (TryGetMaxLength(edmType, out maxLength) && maxLength <= MaxVarcharLength)
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, maxLength);
                    return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["longtext"], true, false);
                default:
                    // Kinds not listed above, such as Int64, Decimal or Byte, throw in this stub.
                    // MySQL's provider maps them to store types.
                    throw new NotSupportedException("No store type for " + primitive.PrimitiveTypeKind);
            }
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edm))
                throw new NotSupportedException("No EDM type for store type " + name);
            switch (name)
            {
                case "varchar":
                    int maxLength;
                    if (TryGetMaxLength(storeType, out maxLength))
                        return TypeUsage.CreateStringTypeUsage(edm, true, false, maxLength);
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "longtext":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "longblob":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        private TypeUsage Store(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        private static bool TryGetMaxLength(TypeUsage type, out int maxLength)
        {
            maxLength = 0;
            Facet facet;
            if (!type.Facets.TryGetValue(MaxLengthFacetName, false, out facet)
                || facet.Value == null || facet.IsUnbounded)
                return false;
            maxLength = (int)facet.Value;
            return true;
        }
    }
}
