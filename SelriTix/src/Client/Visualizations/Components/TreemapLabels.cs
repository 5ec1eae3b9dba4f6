/*
 * Holds treemap label switches (auto, headers, overlay, leaves and values) as booleans stored in
 * the base structure under their JSON names.
 */
namespace SelriTix.Client.Visualizations.Components
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    public class TreemapLabels : AbstractStructure, ITreemapLabels
    {
        [JsonProperty("auto")]
        public bool Auto { get { return Get<bool>("auto"); } set { Set("auto", value); } }
        [JsonProperty("headers")]
        public bool Headers { get { return Get<bool>("headers"); } set { Set("headers", value); } }
        [JsonProperty("overlay")]
        public bool Overlay { get { return Get<bool>("overlay"); } set { Set("overlay", value); } }
        [JsonProperty("leaves")]
        public bool Leaves { get { return Get<bool>("leaves"); } set { Set("leaves", value); } }
        [JsonProperty("values")]
        public bool Values { get { return Get<bool>("values"); } set { Set("values", value); } }

        public TreemapLabels()
        {
			// The defaults turn on every switch except values, so a fresh instance reports four
			// true flags and one false.
			Set<bool>("auto", true);
			Set<bool>("headers", true);
			Set<bool>("overlay", true);
			Set<bool>("leaves", true);
			Set<bool>("values", false);
        }  
    }
}
