/*
 * Layout counterpart of NxMetaDef with a single Name string kept through the inherited Get and Set
 * under qName.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor(typeof(NxMetaDef))]
    public class NxMeta : AbstractStructure, INxMeta
    {
        [JsonProperty("qName")]
        public string Name
        {
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }
    }
}
