/*
 * Client-side layout for a sheet list, whose "qAppObjectList" entry holds the evaluated sheet
 * views; it is paired by attribute with SheetListProperties, and a new instance starts with an
 * empty list instead of null.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetListLayout"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.SheetListProperties")]
    public class SheetListLayout : GenericObjectListLayout, ISheetListLayout
    {
        /// <inheritdoc/>
        [Newtonsoft.Json.JsonProperty("qAppObjectList")]
        public SheetObjectViewList AppObjectList { get { return Get<SheetObjectViewList>("qAppObjectList"); } set { Set<SheetObjectViewList>("qAppObjectList", value); } }

        public SheetListLayout()
        {
            Set<SheetObjectViewList>("qAppObjectList", new SheetObjectViewList());
        }
    }
}
