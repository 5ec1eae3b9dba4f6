/*
 * Definition for the sheet view list, combining the per-sheet field paths in "qData" with the
 * object type in "qType"; it is the properties counterpart of SheetObjectViewList.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetObjectViewListDef"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SheetObjectViewList")]
    public class SheetObjectViewListDef : AppObjectListDef, ISheetObjectViewListDef
    {
        [Newtonsoft.Json.JsonProperty("qData")]
        public SheetObjectViewDef Data { get { return Get<SheetObjectViewDef>("qData"); } set { Set<SheetObjectViewDef>("qData", value); } }

        [Newtonsoft.Json.JsonProperty("qType")]
        public string Type { get { return Get<string>("qType"); } set { Set<string>("qType", value); } }


        public SheetObjectViewListDef()
        {
            Set<SheetObjectViewDef>("qData", new SheetObjectViewDef());
            // The type defaults to "sheet", and Data starts with SheetObjectViewDef's default
            // paths, so a fresh definition needs no further setup.
            Set<string>("qType", "sheet");
        }
    }
}
