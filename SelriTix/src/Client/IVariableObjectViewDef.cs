/*
 * Definition of a variable view; its tags key is typed as a single string.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableObjectView")]
    public interface IVariableObjectViewDef : IJsonObject
    {
        [JsonProperty(PropertyName = "tags")]
        string Tags { get; set; }
    }
}
