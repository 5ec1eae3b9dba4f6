/*
 * Declares the JSON keys for a generic object's properties. PropertiesFor names
 * GenericObjectLayout as its counterpart, the reverse of the LayoutFor link on the layout
 * interface.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericObjectLayout")]
    public interface IGenericObjectProperties : IAbstractStructure
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qExtendsId")]
        string ExtendsId { get; set; }

        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }

        [JsonProperty("qStateName")]
        string StateName{ get; set; }
    }
}
