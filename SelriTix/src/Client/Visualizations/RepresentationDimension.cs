/*
 * Describes how a dimension is represented, as a type plus a URL label stored under the keys type
 * and urlLabel. A new instance defaults to the Text type with an empty label. Unlike the
 * properties classes, its getters read only the local store and do not check ExtendsId.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class RepresentationDimension : AbstractStructure, IRepresentationDimension
    {
        [JsonProperty("type")]
        public RepresentationDimensionType Type
        {
            get { return Get<RepresentationDimensionType>("type"); }
            set { Set("type", value); }
        }
        [JsonProperty("urlLabel")]
        public string UrlLabel
        {
            get { return Get<string>("urlLabel"); }
            set { Set("urlLabel", value); }
        }

        public RepresentationDimension()
        {
            Set("type", RepresentationDimensionType.Text);
            Set("urlLabel", "");
        }
    }
}
