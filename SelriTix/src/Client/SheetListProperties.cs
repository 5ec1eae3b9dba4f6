/*
 * Properties for a sheet list, holding under "qAppObjectListDef" the definition paired with the
 * layout's sheet view list. When ExtendsId is non-blank, reading the definition defers to the
 * extended object's properties instead of the local value; a fresh instance holds a default
 * definition.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetListProperties"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SheetListLayout")]
    public class SheetListProperties : GenericObjectListProperties, ISheetListProperties
    {
        /// <inheritdoc/>
        [Newtonsoft.Json.JsonProperty("qAppObjectListDef")]
        public SheetObjectViewListDef AppObjectListDef { get { if (string.IsNullOrWhiteSpace(ExtendsId)) return Get<SheetObjectViewListDef>("qAppObjectListDef"); else return ExtendsObject.Properties.As<SheetListProperties>().AppObjectListDef; } set { Set<SheetObjectViewListDef>("qAppObjectListDef", value); } }


        public SheetListProperties()
        {
            Set<SheetObjectViewListDef>("qAppObjectListDef", new SheetObjectViewListDef());
        }
    }
}
