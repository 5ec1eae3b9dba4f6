/*
 * A string key and string value pair, mapped to the JSON keys qKey and qValue.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISearchAttribute
    {
        [JsonProperty("qKey")]
        string Key { get; set; }

        [JsonProperty("qValue")]
        string Value { get; set; }
    }
}
