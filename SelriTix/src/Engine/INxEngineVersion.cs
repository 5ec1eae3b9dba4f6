using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has version information.
    /// </summary>
    [ValueClass()]
    public partial interface INxEngineVersion
    {
        /// <summary>
        /// Property for version number. 
        /// </summary>
        [JsonProperty("qComponentVersion")]
        string ComponentVersion { get; set; }

    }

}
