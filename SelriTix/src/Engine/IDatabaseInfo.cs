/*
 * Groups a DBMSName with usage flags and separator strings for the database and owner parts, a
 * DBFirst ordering flag, quote prefix and suffix strings, special characters, a default database
 * name and a keyword list. Incoming data is matched by the JSON name in each attribute, not by the
 * C# property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDatabaseInfo
{
    [JsonProperty("qDBMSName")]
    string DBMSName { get; set; }

    [JsonProperty("qDBUsage")]
    bool DBUsage { get; set; }

    [JsonProperty("qOwnerUsage")]
    bool OwnerUsage { get; set; }

    [JsonProperty("qDBSeparator")]
    string DBSeparator { get; set; }

    [JsonProperty("qOwnerSeparator")]
    string OwnerSeparator { get; set; }

    [JsonProperty("qDBFirst")]
    bool DBFirst { get; set; }

    [JsonProperty("qQuotePreffix")]
    string QuotePreffix { get; set; }

    [JsonProperty("qQuoteSuffix")]
    string QuoteSuffix { get; set; }

    [JsonProperty("qSpecialChars")]
    string SpecialChars { get; set; }

    [JsonProperty("qDefaultDatabase")]
    string DefaultDatabase { get; set; }

    [JsonProperty("qKeywords")]
    IEnumerable<string> Keywords { get; set; }
}
