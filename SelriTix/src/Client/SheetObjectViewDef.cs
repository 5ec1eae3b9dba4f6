/*
 * Definition telling the engine where each sheet view field comes from: every property holds a
 * path string rather than data, and the constructor fills in default paths under the same keys
 * that SheetObjectView reads.
 */
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetObjectViewDef"/>.
    /// </summary>
    [PropertiesFor("SelriTix.Client.SheetObjectView")]
    public class SheetObjectViewDef : JsonObject, ISheetObjectViewDef
    {
        [Newtonsoft.Json.JsonProperty("cells")]
        public string Cells { get { return Get<string>("cells"); } set { Set<string>("cells", value); } }

        /// <summary>
        /// Rank, Columns and Rows are strings here even though the view holds float and int values,
        /// because what is stored is the path to the value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rank")]
        public string Rank { get { return Get<string>("rank"); } set { Set<string>("rank", value); } }

        [Newtonsoft.Json.JsonProperty("columns")]
        public string Columns { get { return Get<string>("columns"); } set { Set<string>("columns", value); } }

        [Newtonsoft.Json.JsonProperty("rows")]
        public string Rows { get { return Get<string>("rows"); } set { Set<string>("rows", value); } }

        [Newtonsoft.Json.JsonProperty("title")]
        public string Title { get { return Get<string>("title"); } set { Set<string>("title", value); } }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get { return Get<string>("description"); } set { Set<string>("description", value); } }

        public SheetObjectViewDef()
        {
            // Cells, rank, columns and rows map to top-level paths of the sheet, while title and
            // description come from under qMetaDef; for example Title defaults to
            // "/qMetaDef/title".
            Set<string>("cells", "/cells");
            Set<string>("rank", "/rank");
            Set<string>("columns", "/columns");
            Set<string>("rows", "/rows");
            Set<string>("title", "/qMetaDef/title");
            Set<string>("description", "/qMetaDef/description");
        }
    }
}
