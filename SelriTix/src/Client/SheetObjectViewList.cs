/*
 * List of sheet views in the layout, each item in "qItems" being a container that wraps one
 * SheetObjectView. It is paired with SheetObjectViewListDef and starts with an empty item
 * sequence, so enumerating a fresh instance yields nothing.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetObjectViewList"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.SheetObjectViewListDef")]
    public class SheetObjectViewList : AppObjectList, ISheetObjectViewList
    {
        [Newtonsoft.Json.JsonProperty("qItems")]
        public IEnumerable<SheetObjectViewListContainer> Items { get { return Get<IEnumerable<SheetObjectViewListContainer>>("qItems"); } set { Set<IEnumerable<SheetObjectViewListContainer>>("qItems", value); } }

        public SheetObjectViewList()
        {
            Set<IEnumerable<SheetObjectViewListContainer>>("qItems", Enumerable.Empty<SheetObjectViewListContainer>());
        }
    }
}
