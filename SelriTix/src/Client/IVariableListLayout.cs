/*
 * Variable list layout that carries the resulting list of variable views under the JSON key
 * qVariableList.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.VariableListProperties")]
    public interface IVariableListLayout : IGenericObjectListLayout
    {
        [JsonProperty(PropertyName = "qVariableList")]
        VariableObjectViewList VariableList { get; set; }
    }
}
