/*
 * Definition paired with DimensionObjectView, where each property holds a path string naming where
 * in a dimension's properties that value is taken from.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionObjectView")]
    public class DimensionObjectViewDef : JsonObject, IDimensionObjectViewDef
    {
        [JsonProperty("title")]
        public string Title
        {
            get => Get<string>("title");
            set => Set("title", value);
        }

        [JsonProperty("description")]
        public string Description
        {
            get => Get<string>("description");
            set => Set("description", value);
        }

        [JsonProperty("tags")]
        public string Tags
        {
            get => Get<string>("tags");
            set => Set("tags", value);
        }

        [JsonProperty("grouping")]
        public string Grouping
        {
            get => Get<string>("grouping");
            set => Set("grouping", value);
        }

        public DimensionObjectViewDef()
        {
            // Title, description and tags point into the dimension's qMetaDef, and grouping into
            // qDim/qGrouping; the keys match DimensionObjectView's, so each path fills the layout
            // value with the same name.
            Set("title", "/qMetaDef/title");
            Set("description", "/qMetaDef/description");
            Set("tags", "/qMetaDef/tags");
            Set("grouping", "/qDim/qGrouping");
        }
    }
}
