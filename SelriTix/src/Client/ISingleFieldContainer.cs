/*
 * Layout side of a single-field container, which exposes its hypercube under the JSON key
 * qHyperCube.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.SingleFieldContainerDef")]
    public interface ISingleFieldContainer : IAbstractStructure
    {
        [JsonProperty(PropertyName = "qHyperCube")]
        HyperCube HyperCube { get; set; }
    }
}
