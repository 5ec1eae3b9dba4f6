/*
 * Variable list properties that hold the definition of the variable view list under the JSON key
 * qVariableListDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableListLayout")]
    public interface IVariableListProperties : IGenericObjectListProperties
    {
        [JsonProperty(PropertyName = "qVariableListDef")]
        VariableObjectViewListDef VariableListDef { get; set; }
    }
}
