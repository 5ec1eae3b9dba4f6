/*
 * Definition of the dimension-list request: qType defaults to "dimension" and qData to
 * DimensionObjectViewDef's default paths, so a new instance already describes the title,
 * description, tags and grouping to return for each dimension.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [PropertiesFor("SelriTix.Client.DimensionObjectViewList")]
    public class DimensionObjectViewListDef : DimensionListDef, IDimensionObjectViewListDef
    {
        [JsonProperty("qData")]
        public DimensionObjectViewDef Data
        {
            get => Get<DimensionObjectViewDef>("qData");
            set => Set("qData", value);
        }

        [JsonProperty("qType")]
        public string Type
        {
            get => Get<string>("qType");
            set => Set("qType", value);
        }

        public DimensionObjectViewListDef()
        {
            Set("qData", new DimensionObjectViewDef());
            Set("qType", "dimension");
        }
    }
}
