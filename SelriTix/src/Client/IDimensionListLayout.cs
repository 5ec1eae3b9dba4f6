/*
 * Pairs the dimension list's properties and layout: each interface's attribute names the other,
 * and each adds one Newtonsoft-mapped member to its generic base.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionListLayout")]
    public interface IDimensionListProperties : IGenericObjectListProperties
    {
        [JsonProperty(PropertyName = "qDimensionListDef")]
        DimensionObjectViewListDef DimensionListDef { get; set; }
    }

    [LayoutFor("SelriTix.Client.DimensionListProperties")]
    public interface IDimensionListLayout : IGenericObjectListLayout
    {
        [JsonProperty(PropertyName = "qDimensionList")]
        DimensionObjectViewList DimensionList { get; set; }
    }
}
