/*
 * Describes one drive by its drive string, a Type string, a name, a separate DriveType identifier
 * and an unnamed-drive flag.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDriveInfo
{
    [JsonProperty("qDrive")]
    string Drive { get; set; }

    [JsonProperty("qType")]
    string Type { get; set; }

    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qTypeIdentifier")]
    DriveType TypeIdentifier { get; set; }

    [JsonProperty("qUnnamedDrive")]
    bool UnnamedDrive { get; set; }
}
