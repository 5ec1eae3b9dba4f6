using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a range of characters in a value with the start position and the length of the character range.
    /// </summary>
    [ValueClass]
    public class SearchCharRange: ISearchCharRange
    {
        /// <summary>
        /// CharPos is zero-based, so a match of 3 characters at the start of a value has CharPos 0
        /// and CharCount 3.
        /// </summary>
        private int _charPos;
        private int _charCount;
        /// <summary>
        /// Term indexes the search terms, zero being the first one.
        /// </summary>
        private int _term;
        
        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the offset from the first character.
        /// Start counting from 0.
        /// </summary>
        [JsonProperty("qCharPos")]
        public int CharPos { get => _charPos; set => _charPos = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the length of the character range.
        /// </summary>
        [JsonProperty("qCharCount")]
        public int CharCount { get => _charCount; set => _charCount = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value specifying the search term identified by the character range.
        ///
        /// Value zero identifies the first search term.
        /// </summary>
        [JsonProperty("qTerm")]
        public int Term { get => _term; set => _term = value; }
    }
}
