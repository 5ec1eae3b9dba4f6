/*
 * Defines the per-entry data of a master object list, using the same three keys that
 * MasterObjectObjectView exposes.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    [PropertiesFor(typeof(MasterObjectObjectView))]
    public class MasterObjectObjectViewDef : JsonObject, IMasterObjectObjectViewDef
    {
        [JsonProperty("title")] public string Title { get { return Get<string>("title"); } set { Set("title", value); } }
        [JsonProperty("description")] public string Description { get { return Get<string>("description"); } set { Set("description", value); } }
        [JsonProperty("visualization")] public string Visualization { get { return Get<string>("visualization"); } set { Set("visualization", value); } }

        public MasterObjectObjectViewDef()
        {
            // The defaults are path strings, not display text: title and description point under
            // qMetaDef, the key MasterObjectProperties uses for its meta definition, and
            // visualization points at a top-level key.
            Set("title", "/qMetaDef/title");
            Set("description", "/qMetaDef/description");
            Set("visualization", "/visualization");
        }
    }
}
