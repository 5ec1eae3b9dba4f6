/*
 * Layout entry for one dimension: title, description, tags and grouping as returned by the engine,
 * each read from and written to the same key in the underlying JSON object.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.DimensionObjectViewDef")]
    public class DimensionObjectView : JsonObject, IDimensionObjectView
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
        public IEnumerable<string> Tags
        {
            get => Get<IEnumerable<string>>("tags");
            set => Set("tags", value);
        }

        [JsonProperty("grouping")]
        public NxGrpType Grouping
        {
            get => Get<NxGrpType>("grouping");
            set => Set("grouping", value);
        }

        public DimensionObjectView()
        {
            // Defaults give an empty tag list and no grouping, so a view built without engine data
            // still has usable values for these two.
            Set("tags", Enumerable.Empty<string>());
            Set("grouping", NxGrpType.GRP_NX_NONE);
        }
    }
}
