/*
 * One qItems entry of a master object list: a container entry whose qData holds a
 * MasterObjectObjectView.
 */
namespace SelriTix.Client
{
    using Newtonsoft.Json;

    using SelriTix.Engine;

    public class MasterObjectObjectViewListContainer : NxContainerEntry, IMasterObjectObjectViewListContainer
    {
        [JsonProperty("qData")] public MasterObjectObjectView Data { get { return Get<MasterObjectObjectView>("qData"); } set { Set("qData", value); } }

        public MasterObjectObjectViewListContainer()
        {
            // Seeded with an empty view, so Data starts with a value rather than being absent.
            Set("qData", new MasterObjectObjectView());
        }
    }
}
