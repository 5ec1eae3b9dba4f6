using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Describes how a data file is read. Delimiter, Quote, Comment and FixedWidthDelimiters only
    /// apply to the file types that use them. CodePage, HeaderSize, RecordSize and TabSize are
    /// plain ints passed through unchanged to the engine.
    /// </summary>
    [ValueClass]
    public interface IFileDataFormat
    {
        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [JsonProperty("qType")]
        FileType Type { get; set; }
        /// <summary>
        /// Gets or sets Label.
        /// </summary>
        [JsonProperty("qLabel")]
        string Label { get; set; }
        /// <summary>
        /// Gets or sets Quote.
        /// </summary>
        [JsonProperty("qQuote")]
        string Quote { get; set; }
        /// <summary>
        /// Gets or sets Comment.
        /// </summary>
        [JsonProperty("qComment")]
        string Comment { get; set; }
        /// <summary>
        /// Gets or sets Delimiter.
        /// </summary>
        [JsonProperty("qDelimiter")]
        DelimiterInfo Delimiter { get; set; }
        /// <summary>
        /// Gets or sets CodePage.
        /// </summary>
        [JsonProperty("qCodePage")]
        int CodePage { get; set; }
        /// <summary>
        /// Gets or sets HeaderSize.
        /// </summary>
        [JsonProperty("qHeaderSize")]
        int HeaderSize { get; set; }
        /// <summary>
        /// Gets or sets RecordSize.
        /// </summary>
        [JsonProperty("qRecordSize")]
        int RecordSize { get; set; }
        /// <summary>
        /// Gets or sets TabSize.
        /// </summary>
        [JsonProperty("qTabSize")]
        int TabSize { get; set; }
        /// <summary>
        /// Gets or sets IgnoreEOF.
        /// </summary>
        [JsonProperty("qIgnoreEOF")]
        bool IgnoreEOF { get; set; }
        /// <summary>
        /// Gets or sets FixedWidthDelimiters.
        /// </summary>
        [JsonProperty("qFixedWidthDelimiters")]
        string FixedWidthDelimiters { get; set; }
    }
}
