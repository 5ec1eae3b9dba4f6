using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a visual search paging for which to return items in the search grouping.
    /// </summary>
    [ValueClass]
    public class SearchPage: ISearchPage
    {
        /// <summary>
        /// Offset and Count default to 0, so a fresh page asks for no results until Count is set.
        /// </summary>
        private int _offset;
        private int _count;
        /// <summary>
        /// Starts at -1 instead of 0, so field matches are not capped unless a limit is set.
        /// </summary>
        private int _maxNbrFieldMatches = -1;
        /// <summary>
        /// Group options apply to the GROUP_ASSOCIATIONS grouping type; item options control items
        /// within groups.
        /// </summary>
        private IEnumerable<SearchGroupOptions> _groupOptions;
        private IEnumerable<SearchGroupItemOptions> _groupItemOptions;
        
        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the offset of where the search results start counting.
        ///
        /// Default is 0.
        /// </summary>
        [JsonProperty("qOffset")]
        public int Offset { get => _offset; set => _offset = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the number of search results starting at offset.
        ///
        /// Default is 0.
        /// </summary>
        [JsonProperty("qCount")]
        public int Count { get => _count; set => _count = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the max number of search matches to return.
        ///
        /// Default is -1.
        /// </summary>
        [JsonProperty("qMaxNbrFieldMatches")]
        public int MaxNbrFieldMatches { get => _maxNbrFieldMatches; set => _maxNbrFieldMatches = value; }

        /// <summary>
        /// Gets or sets an enumerable list of type <see cref="SearchGroupOptions"/> detailing the search grouping options for sub-grouping into the specified search grouping.
        ///
        /// Used with grouping type GROUP_ASSOCIATIONS.
        /// </summary>
        [JsonProperty("qGroupOptions")]
        public IEnumerable<SearchGroupOptions> GroupOptions { get => _groupOptions; set => _groupOptions = value; }

        /// <summary>
        /// Gets or sets an enumerable list of type <see cref="SearchGroupItemOptions"/> detailing the search grouping options for which types of items to include in which start offset they are included and how many there should be.
        /// </summary>
        [JsonProperty("qGroupItemOptions")]
        public IEnumerable<SearchGroupItemOptions> GroupItemOptions { get => _groupItemOptions; set => _groupItemOptions = value; }
    }
}
