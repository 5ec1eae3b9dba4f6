/*
 * Variable view list definition that adds both a view definition under qData and a type string
 * under qType.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableObjectViewList")]
    public interface IVariableObjectViewListDef : IVariableListDef
    {
        [JsonProperty(PropertyName = "qData")]
        VariableObjectViewDef Data { get; set; }

        [JsonProperty(PropertyName = "qType")]
        string Type { get; set; }
    }
}
