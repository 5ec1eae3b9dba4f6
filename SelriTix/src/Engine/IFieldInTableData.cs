/*
 * Describes one field as it appears in a table: its name and original fields, presence, null,
 * wildcard, duplicate and synthetic flags, density and ratio figures, row and value counts, a
 * KeyType, comment, tags, derived fields, an on-the-fly flag and a readable name. Each property is
 * read from and written to the q-prefixed JSON key in its attribute.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IFieldInTableData
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qOriginalFields")]
    IEnumerable<string> OriginalFields { get; set; }

    [JsonProperty("qPresent")]
    bool Present { get; set; }

    [JsonProperty("qHasNull")]
    bool HasNull { get; set; }

    [JsonProperty("qHasWild")]
    bool HasWild { get; set; }

    [JsonProperty("qHasDuplicates")]
    bool HasDuplicates { get; set; }

    [JsonProperty("qIsSynthetic")]
    bool IsSynthetic { get; set; }

    /// <summary>
    /// InformationDensity and SubsetRatio are doubles, and nothing in this interface bounds their
    /// range.
    /// </summary>
    [JsonProperty("qInformationDensity")]
    double InformationDensity { get; set; }

    /// <summary>
    /// nNonNulls and nRows are long, while the two distinct-value counts below are int, so those
    /// counts top out at 2,147,483,647.
    /// </summary>
    [JsonProperty("qnNonNulls")]
    long nNonNulls { get; set; }

    [JsonProperty("qnRows")]
    long nRows { get; set; }

    [JsonProperty("qSubsetRatio")]
    double SubsetRatio { get; set; }

    [JsonProperty("qnTotalDistinctValues")]
    int nTotalDistinctValues { get; set; }

    [JsonProperty("qnPresentDistinctValues")]
    int nPresentDistinctValues { get; set; }

    [JsonProperty("qKeyType")]
    KeyType KeyType { get; set; }

    [JsonProperty("qComment")]
    string Comment { get; set; }

    [JsonProperty("qTags")]
    IEnumerable<string> Tags { get; set; }

    /// <summary>
    /// Holds DerivedFieldsInTableData entries, one per derived-field definition attached to this
    /// field.
    /// </summary>
    [JsonProperty("qDerivedFields")]
    IEnumerable<DerivedFieldsInTableData> DerivedFields { get; set; }

    [JsonProperty("qIsFieldOnTheFly")]
    bool IsFieldOnTheFly { get; set; }

    [JsonProperty("qReadableName")]
    string ReadableName { get; set; }
}
