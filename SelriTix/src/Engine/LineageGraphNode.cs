using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph node
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class LineageGraphNode : AbstractStructure, ILineageGraphNode
    {
        /// <summary>
        /// Gets and sets node label
        /// </summary>
        [JsonProperty("qLabel")]
        public string Label
        {
            // Values live in the base structure under a string key that repeats the JSON name.
            // Keep the key and the JsonProperty name in step when changing either.
            get
            {
                return Get<string>("qLabel");
            }
            set
            {
                Set("qLabel", value);
            }
        }

        /// <summary>
        /// Gets and sets node metadata
        /// </summary>
        [JsonProperty("qMetaData")]
        public LineageGraphMetaData MetaData
        {
            get
            {
                return Get<LineageGraphMetaData>("qMetaData");
            }
            set
            {
                Set("qMetaData", value);
            }
        }
    }
}
