/*
 * Describes one field: an internal number, its name and source tables, flags for system, hidden,
 * semantic, distinct-only, locked, always-one-selected, and-mode, numeric and definition-only,
 * counts, a comment, tags and a byte size. Each property maps to the JSON key in its attribute, so
 * renaming a C# property leaves the wire names unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IFieldDescription
{
    [JsonProperty("qInternalNumber")]
    int InternalNumber { get; set; }

    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qSrcTables")]
    IEnumerable<string> SrcTables { get; set; }

    [JsonProperty("qIsSystem")]
    bool IsSystem { get; set; }

    [JsonProperty("qIsHidden")]
    bool IsHidden { get; set; }

    [JsonProperty("qIsSemantic")]
    bool IsSemantic { get; set; }

    [JsonProperty("qDistinctOnly")]
    bool DistinctOnly { get; set; }

    /// <summary>
    /// Cardinal is an int while TotalCount below is a long, so TotalCount can go past 2,147,483,647
    /// where Cardinal cannot.
    /// </summary>
    [JsonProperty("qCardinal")]
    int Cardinal { get; set; }

    [JsonProperty("qTotalCount")]
    long TotalCount { get; set; }

    [JsonProperty("qIsLocked")]
    bool IsLocked { get; set; }

    [JsonProperty("qAlwaysOneSelected")]
    bool AlwaysOneSelected { get; set; }

    [JsonProperty("qAndMode")]
    bool AndMode { get; set; }

    [JsonProperty("qIsNumeric")]
    bool IsNumeric { get; set; }

    [JsonProperty("qComment")]
    string Comment { get; set; }

    [JsonProperty("qTags")]
    IEnumerable<string> Tags { get; set; }

    [JsonProperty("qIsDefinitionOnly")]
    bool IsDefinitionOnly { get; set; }

    /// <summary>
    /// As a ulong, ByteSize cannot be negative and can reach 18,446,744,073,709,551,615.
    /// </summary>
    [JsonProperty("qByteSize")]
    ulong ByteSize { get; set; }
}
