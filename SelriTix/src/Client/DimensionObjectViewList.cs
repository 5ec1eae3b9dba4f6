/*
 * Layout of a dimension list: extends the engine's DimensionList with the item entries, each a
 * container around one DimensionObjectView.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.DimensionObjectViewListDef")]
    public class DimensionObjectViewList : SelriTix.Engine.DimensionList, IDimensionObjectViewList
    {
        [JsonProperty("qItems")]
        public IEnumerable<DimensionObjectViewListContainer> Items
        {
            get => Get<IEnumerable<DimensionObjectViewListContainer>>("qItems");
            set => Set("qItems", value);
        }

        public DimensionObjectViewList()
        {
            // Starts empty so Items has a sequence before the engine fills it.
            Set("qItems", Enumerable.Empty<DimensionObjectViewListContainer>());
        }
    }
}
