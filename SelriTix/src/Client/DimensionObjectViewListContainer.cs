/*
 * One dimension-list entry: inherits the container entry fields and adds the per-dimension view
 * under qData, preset to an empty DimensionObjectView.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public class DimensionObjectViewListContainer : NxContainerEntry, IDimensionObjectViewListContainer
    {
        [JsonProperty("qData")]
        public DimensionObjectView Data
        {
            get => Get<DimensionObjectView>("qData");
            set => Set("qData", value);
        }

        public DimensionObjectViewListContainer()
        {
            Set("qData", new DimensionObjectView());
        }
    }
}
