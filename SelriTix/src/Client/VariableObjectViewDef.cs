/*
 * Describes the properties of a variable object view as a JSON-backed object with a single string
 * entry under the key "tags", which starts out as "/tags".
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.VariableObjectView")]
    public class VariableObjectViewDef : JsonObject, IVariableObjectViewDef
    {
        public VariableObjectViewDef()
        {
            Set("tags", "/tags");
        }

        /// <summary>
        /// Reads and writes the same "tags" key that the constructor seeds.
        /// </summary>
        [JsonProperty("tags")]
        public string Tags
        {
            get { return Get<string>("tags"); }
            set { Set("tags", value); }
        }
    }
}
