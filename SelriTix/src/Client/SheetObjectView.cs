/*
 * Typed view of one sheet's evaluated data as it appears in the sheet list layout: its cells,
 * rank, grid size, title and description, each kept in the underlying JSON object by key. Its
 * definition counterpart is SheetObjectViewDef, linked through the LayoutFor attribute.
 */
using System.Collections.Generic;
using System.Linq;
using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetObjectView"/>.
    /// </summary>
    [LayoutFor("SelriTix.Client.SheetObjectViewDef")]
    public class SheetObjectView : JsonObject, ISheetObjectView
    {
        /// <summary>
        /// Returns whatever sequence is stored under "cells"; the constructor seeds an empty one,
        /// so it reads as empty, not null, until something replaces it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cells")]
        public IEnumerable<SheetCell> Cells { get { return Get<IEnumerable<SheetCell>>("cells"); } set { Set<IEnumerable<SheetCell>>("cells", value); } }

        /// <summary>
        /// Rank, Columns and Rows have no constructor default, so before data arrives their value
        /// is whatever Get gives for a key that was never set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rank")]
        public float Rank { get { return Get<float>("rank"); } set { Set<float>("rank", value); } }

        [Newtonsoft.Json.JsonProperty("columns")]
        public int Columns { get { return Get<int>("columns"); } set { Set<int>("columns", value); } }

        [Newtonsoft.Json.JsonProperty("rows")]
        public int Rows { get { return Get<int>("rows"); } set { Set<int>("rows", value); } }

        [Newtonsoft.Json.JsonProperty("title")]
        public string Title { get { return Get<string>("title"); } set { Set<string>("title", value); } }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get { return Get<string>("description"); } set { Set<string>("description", value); } }

        public SheetObjectView()
        {
            Set<IEnumerable<SheetCell>>("cells", Enumerable.Empty<SheetCell>());
        }
    }
}
