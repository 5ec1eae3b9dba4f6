using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Handling the parameters to the TransformApp method of the Global API.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class TransformAppParameters: AbstractStructure, ITransformAppParameters
    {
        /// <summary>
        /// Assign a name to the app.
        /// </summary>
        [JsonProperty("qName")]
        public string? Name { get { return Get<string>("qName"); } set { Set("qName", value); } }
        
        /// <summary>
        /// ID of the space to move the app to, leave out or set to empty string to move the app to personal.
        /// </summary>
        [JsonProperty("qSpaceId")]        
        public string? SpaceId { get { return Get<string>("qSpaceId"); } set {Set("qSpaceId", value); } }
        
        /// <summary>
        /// Setting a parameter prefix will rename all script parameters in the loaded script replacing the occurrence
        /// of $(prefix.name) with the value previously accessible by $(name). Setting a prefix is useful when
        /// combining multiple scripts into one in order to avoid name conflicts.
        /// </summary>
        [JsonProperty("qScriptParameterPrefix")]        
        public string? ScriptParameterPrefix { get { return Get<string>("qScriptParameterPrefix"); } set { Set("qScriptParameterPrefix", value); } }
    }
}
