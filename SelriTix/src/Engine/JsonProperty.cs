/*
 * Wraps one string, read and written through the inherited slot store under the qValue key and
 * serialized with the same name.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix;

    [JsonObject]
    [ValueClass]
    public class JsonProperty : AbstractStructure, IJsonProperty
    {
        /// <summary>
        /// Value.
        /// </summary>
        [JsonProperty("qValue")]
        public string Value
        {
            get { return Get<string>("qValue"); }
            set { Set<string>("qValue", value); }
        }
    }
}
