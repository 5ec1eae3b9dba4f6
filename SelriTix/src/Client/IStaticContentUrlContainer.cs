/*
 * Layout side of a static content URL container, which carries a StaticContentUrl under the JSON
 * key qStaticContentUrl.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.StaticContentUrlContainerDef")]
    public interface IStaticContentUrlContainer : IAbstractStructure
    {
        [JsonProperty(PropertyName = "qStaticContentUrl")]
        StaticContentUrl StaticContentUrl { get; set; }
    }
}
