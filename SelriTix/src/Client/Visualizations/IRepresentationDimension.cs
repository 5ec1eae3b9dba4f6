/*
 * Declares a dimension representation's type and URL label under the JSON keys "type" and
 * "urlLabel".
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    public interface IRepresentationDimension : IAbstractStructure
    {
        [JsonProperty("type")]
        RepresentationDimensionType Type { get; set; }
        [JsonProperty("urlLabel")]
        string UrlLabel { get; set; }
    }

}
