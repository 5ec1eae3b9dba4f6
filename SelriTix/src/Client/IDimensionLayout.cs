/*
 * Adds meta attributes, serialized under the JSON name qMeta, to the generic dimension layout.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.DimensionProperties")]
    public partial interface IDimensionLayout : IGenericDimensionLayout
    {
        [JsonProperty(PropertyName = "qMeta")]
        MetaAttributes Meta { get; set; }
    }
}
