/*
 * One entry of the sheet view list, adding the sheet's view under "qData" to the base container
 * entry; a fresh entry already holds an empty SheetObjectView instead of null.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetObjectViewListContainer"/>.
    /// </summary>
    public class SheetObjectViewListContainer : NxContainerEntry, ISheetObjectViewListContainer
    {
        [Newtonsoft.Json.JsonProperty("qData")]
        public SheetObjectView Data { get { return Get<SheetObjectView>("qData"); } set { Set<SheetObjectView>("qData", value); } }

        public SheetObjectViewListContainer()
        {
            Set<SheetObjectView>("qData", new SheetObjectView());
        }
    }
}
