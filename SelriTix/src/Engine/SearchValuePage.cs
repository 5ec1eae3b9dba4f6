/*
 * Describes a page by offset and count, plus a limit on field matches, as three integers
 * serialized by Json.NET.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchValuePage : ISearchValuePage
    {
        private int _offset;

        [JsonProperty("qOffset")]
        public int Offset
        {
            get => _offset;
            set => _offset = value;
        }

        private int _count;

        [JsonProperty("qCount")]
        public int Count
        {
            get => _count;
            set => _count = value;
        }

        /// <summary>
        /// This starts at -1 rather than 0, so a new page carries -1 here unless a caller overrides
        /// it.
        /// </summary>
        private int _maxNbrFieldMatches = -1;

        [JsonProperty("qMaxNbrFieldMatches")]
        public int MaxNbrFieldMatches
        {
            get => _maxNbrFieldMatches;
            set => _maxNbrFieldMatches = value;
        }
    }
}
