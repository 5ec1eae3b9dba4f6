/*
 * Properties of a single sheet: metadata, label and description expressions, its cells, rank, grid
 * size, thumbnail and navigation points. Every getter first checks ExtendsId; when it is null,
 * empty or whitespace the local JSON value is returned, otherwise the read is forwarded to the
 * same property on the extended object's properties, so an extending sheet reports the other
 * sheet's values. Setters always write the local entry whatever ExtendsId holds, so a value set on
 * an extending sheet is stored locally yet the getter still returns the extended sheet's value.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetProperties"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SheetLayout")]
    public class SheetProperties : GenericObjectProperties, ISheetProperties
    {
        /// <summary>
        /// Forwarding goes through ExtendsObject.Properties.As&lt;SheetProperties&gt;(), whose
        /// getter runs the same check, so a chain of extensions is followed until a sheet with a
        /// blank ExtendsId is reached.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qMetaDef")]
        public MetaAttributesDef MetaDef { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<MetaAttributesDef>("qMetaDef"); else return ExtendsObject.Properties.As<SheetProperties>().MetaDef; } set { Set<MetaAttributesDef>("qMetaDef", value); } }

        [Newtonsoft.Json.JsonProperty("labelExpression")]
        public StringExpressionContainer LabelExpression { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<StringExpressionContainer>("labelExpression"); else return ExtendsObject.Properties.As<SheetProperties>().LabelExpression; } set { Set<StringExpressionContainer>("labelExpression", value); } }

        [Newtonsoft.Json.JsonProperty("descriptionExpression")]
        public StringExpressionContainer DescriptionExpression { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<StringExpressionContainer>("descriptionExpression"); else return ExtendsObject.Properties.As<SheetProperties>().DescriptionExpression; } set { Set<StringExpressionContainer>("descriptionExpression", value); } }

        [Newtonsoft.Json.JsonProperty("cells")]
        public IEnumerable<SheetCell> Cells { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<IEnumerable<SheetCell>>("cells"); else return ExtendsObject.Properties.As<SheetProperties>().Cells; } set { Set<IEnumerable<SheetCell>>("cells", value); } }

        [Newtonsoft.Json.JsonProperty("rank")]
        public float Rank { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<float>("rank"); else return ExtendsObject.Properties.As<SheetProperties>().Rank; } set { Set<float>("rank", value); } }

        [Newtonsoft.Json.JsonProperty("columns")]
        public int Columns { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<int>("columns"); else return ExtendsObject.Properties.As<SheetProperties>().Columns; } set { Set<int>("columns", value); } }

        [Newtonsoft.Json.JsonProperty("rows")]
        public int Rows { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<int>("rows"); else return ExtendsObject.Properties.As<SheetProperties>().Rows; } set { Set<int>("rows", value); } }

        [Newtonsoft.Json.JsonProperty("thumbnail")]
        public StaticContentUrlContainerDef Thumbnail { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<StaticContentUrlContainerDef>("thumbnail"); else return ExtendsObject.Properties.As<SheetProperties>().Thumbnail; } set { Set<StaticContentUrlContainerDef>("thumbnail", value); } }

        [Newtonsoft.Json.JsonProperty("navPoints")]
        public IEnumerable<NavigationPoint> NavPoints { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<IEnumerable<NavigationPoint>>("navPoints"); else return ExtendsObject.Properties.As<SheetProperties>().NavPoints; } set { Set<IEnumerable<NavigationPoint>>("navPoints", value); } }

        public SheetProperties()
        {
            Set<MetaAttributesDef>("qMetaDef", new MetaAttributesDef());
            // Label and description start as expression containers built from an empty string, so
            // they are present but carry no expression text.
            Set<StringExpressionContainer>("labelExpression", new StringExpressionContainer(""));
            Set<StringExpressionContainer>("descriptionExpression", new StringExpressionContainer(""));
            Set<IEnumerable<SheetCell>>("cells", Enumerable.Empty<SheetCell>());
            // Defaults give a rank of 1.0 and a grid of 24 columns by 12 rows, with empty cell and
            // navigation point sequences, so a new sheet has an empty grid and no navigation.
            Set<float>("rank", 1.0f);
            Set<int>("columns", 24);
            Set<int>("rows", 12);
            // The thumbnail starts as an empty container definition, not null, so callers can read
            // or fill it without a null check.
            Set<StaticContentUrlContainerDef>("thumbnail", new StaticContentUrlContainerDef());
            Set<IEnumerable<NavigationPoint>>("navPoints", Enumerable.Empty<NavigationPoint>());
        }
    }
}
