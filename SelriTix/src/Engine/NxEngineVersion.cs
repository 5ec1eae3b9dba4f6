/*
 * Wraps a single component version string for JSON exchange. It is stored in a private field,
 * serialized as qComponentVersion, and is null until assigned.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxEngineVersion : INxEngineVersion
    {
        private string _componentVersion = null;

        [JsonProperty("qComponentVersion")]
        public string ComponentVersion
        {
            get
            {
                return _componentVersion;
            }

            set
            {
                _componentVersion = value;
            }
        }
    }
}
