/*
 * Properties side of a single-field container, which holds its hypercube definition under the JSON
 * key qHyperCubeDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.SingleFieldContainer")]
    public interface ISingleFieldContainerDef : IAbstractStructure
    {
        [JsonProperty(PropertyName = "qHyperCubeDef")]
        HyperCubeDef HyperCubeDef { get; set; }
    }
}
