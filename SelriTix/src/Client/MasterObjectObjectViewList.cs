/*
 * Layout of the object list inside a master object list layout, exposing qItems as a sequence of
 * MasterObjectObjectViewListContainer entries.
 */
namespace SelriTix.Client
{
    using System.Collections.Generic;
    using System.Linq;

    using Newtonsoft.Json;

    using SelriTix.Engine;

    [LayoutFor(typeof(MasterObjectObjectViewListDef))]
    public class MasterObjectObjectViewList : AppObjectList, IMasterObjectObjectViewList
    {
        [JsonProperty("qItems")]
        public IEnumerable<MasterObjectObjectViewListContainer> Items
        {
            get { return Get<IEnumerable<MasterObjectObjectViewListContainer>>("qItems"); }
            set { Set("qItems", value); }
        }

        public MasterObjectObjectViewList()
        {
            // Starts as an empty sequence, so Items on a new instance can be enumerated without a
            // null check.
            Set("qItems", Enumerable.Empty<MasterObjectObjectViewListContainer>());
        }
    }
}
