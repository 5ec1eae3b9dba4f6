using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Data structure used as reply from TransformApi call
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class TransformAppResult: AbstractStructure, ITransformAppResult
    {
        /// <summary>
        /// ID of the app
        /// </summary>
        [JsonProperty("qAppId")]
        public string? AppId { get { return Get<string>("qAppId"); } set { Set("qAppId", value); } }
    }
}
