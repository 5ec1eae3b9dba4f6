/*
 * Attribute-dimension layout entry that adds an id, stored under the "id" key and defaulting to
 * CellBackgroundColor.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor(typeof(HyperCubeAttrDimDef))]
    public class HyperCubeAttrDim : NxAttrDimInfo, IHyperCubeAttrDim
    {
        [JsonProperty("id")]
        public AttrId Id { get => Get<AttrId>("id"); set => Set("id", value); }

        public HyperCubeAttrDim()
        {
            this.Set("id", AttrId.CellBackgroundColor);
        }
    }
}
