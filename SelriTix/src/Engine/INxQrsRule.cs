/*
 * Describes one rule: ID, category, type, name, rule text, resource filter, integer actions,
 * comment and a disabled flag, each under a lowercase q-prefixed key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsRule
    {
        [JsonProperty("qid")]
        string id { get; set; }

        [JsonProperty("qcategory")]
        string category { get; set; }

        [JsonProperty("qtype")]
        string type { get; set; }

        [JsonProperty("qname")]
        string name { get; set; }

        [JsonProperty("qrule")]
        string rule { get; set; }

        [JsonProperty("qresourceFilter")]
        string resourceFilter { get; set; }

        [JsonProperty("qactions")]
        int actions { get; set; }

        [JsonProperty("qcomment")]
        string comment { get; set; }

        [JsonProperty("qdisabled")]
        bool disabled { get; set; }
    }

}
