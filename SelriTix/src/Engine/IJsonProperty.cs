/*
 * Declares a single-property JSON shape holding a string under qValue.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface IJsonProperty : IAbstractStructure
    {
    	[JsonProperty("qValue")]
    	string Value { get; set; }
    }
}
