/*
 * Layout model for a dimension list, holding the engine's qDimensionList result under that key in
 * the underlying JSON object.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.DimensionListProperties")]
    public class DimensionListLayout : GenericObjectListLayout, IDimensionListLayout
    {
        [JsonProperty("qDimensionList")]
        public DimensionObjectViewList DimensionList
        {
            get => Get<DimensionObjectViewList>("qDimensionList");
            set => Set("qDimensionList", value);
        }

        public DimensionListLayout()
        {
            // Presets an empty list so a fresh layout holds a value before any engine data is
            // read.
            Set("qDimensionList", new DimensionObjectViewList());
        }
    }
}
