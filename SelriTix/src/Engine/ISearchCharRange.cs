using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Match span within a value, with its start, its length and the term that matched.
    /// </summary>
    [ValueClass]
    public interface ISearchCharRange
    {
        /// <summary>
        /// Position of first search character match in the value.
        /// </summary>
        [JsonProperty("qCharPos")]
        int CharPos { get; set; }

        /// <summary>
        /// Count of search character matches. Can be 0 in cases when wildcard search expression only defines that a character should not exist in value, for example, Calcul* will match to text Calculating.
        /// </summary>
        [JsonProperty("qCharCount")]
        int CharCount { get; set; }

        /// <summary>
        /// In cases with multiple search terms, shows what term was matched.
        /// </summary>
        [JsonProperty("qTerm")]
        int Term { get; set; }
    }
}
