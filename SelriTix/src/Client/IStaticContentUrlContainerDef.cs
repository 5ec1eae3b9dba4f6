/*
 * Properties side of a static content URL container, which carries the URL definition under the
 * JSON key qStaticContentUrlDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.StaticContentUrlContainer")]
    public interface IStaticContentUrlContainerDef : IAbstractStructure
    {
        [JsonProperty(PropertyName = "qStaticContentUrlDef")]
        StaticContentUrlDef StaticContentUrlDef { get; set; }
    }
}
