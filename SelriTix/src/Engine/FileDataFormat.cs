/*
 * Describes how a file's contents are laid out as a plain object mapped to q-prefixed JSON keys by
 * Newtonsoft.Json. The layout covers type, label, quote and comment markers, delimiter, code page,
 * header, record and tab sizes, EOF handling and fixed-width delimiters. Each property stores and
 * returns its backing field unchanged, so no size is checked for range and a negative HeaderSize
 * is kept as given.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FileDataFormat object is used for reading a file format.
/// </summary>
[ValueClass]
public class FileDataFormat : IFileDataFormat
{
	private FileType _type;
	private string? _label;
	private string? _quote;
	private string? _comment;
	private DelimiterInfo? _delimiter;
	private int _codePage;
	private int _headerSize;
	private int _recordSize;
	private int _tabSize;
	private bool _ignoreEOF;
	/// <summary>
	/// Held as one string, not a parsed list; its format is left to the code that reads it.
	/// </summary>
	private string? _fixedWidthDelimiters;

	[JsonProperty("qType")] public FileType Type { get => _type; set => _type = value; }

	[JsonProperty("qLabel")] public string? Label { get => _label; set => _label = value; }

	[JsonProperty("qQuote")] public string? Quote { get => _quote; set => _quote = value; }

	[JsonProperty("qComment")] public string? Comment { get => _comment; set => _comment = value; }

	[JsonProperty("qDelimiter")] public DelimiterInfo? Delimiter { get => _delimiter; set => _delimiter = value; }

	[JsonProperty("qCodePage")] public int CodePage { get => _codePage; set => _codePage = value; }

	[JsonProperty("qHeaderSize")] public int HeaderSize { get => _headerSize; set => _headerSize = value; }

	[JsonProperty("qRecordSize")] public int RecordSize { get => _recordSize; set => _recordSize = value; }

	[JsonProperty("qTabSize")] public int TabSize { get => _tabSize; set => _tabSize = value; }

	[JsonProperty("qIgnoreEOF")] public bool IgnoreEOF { get => _ignoreEOF; set => _ignoreEOF = value; }

	[JsonProperty("qFixedWidthDelimiters")] public string? FixedWidthDelimiters { get => _fixedWidthDelimiters; set => _fixedWidthDelimiters = value; }
}
