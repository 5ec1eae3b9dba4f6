/*
 * Data of one entry in a master object list layout, the counterpart of MasterObjectObjectViewDef
 * with the same three keys. No defaults are set here, unlike the Def.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    [LayoutFor(typeof(MasterObjectObjectViewDef))]
    public class MasterObjectObjectView : JsonObject, IMasterObjectObjectView
    {
        [JsonProperty("title")] public string Title { get { return Get<string>("title"); } set { Set("title", value); } }
        [JsonProperty("description")] public string Description { get { return Get<string>("description"); } set { Set("description", value); } }
        [JsonProperty("visualization")] public string Visualization { get { return Get<string>("visualization"); } set { Set("visualization", value); } }
    }
}
