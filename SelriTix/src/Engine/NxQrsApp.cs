/*
 * Describes an app with two identifiers, a name, file path, reload time and version text, an
 * owner, a thumbnail, a migration hash, a file size and custom properties, all in the base class's
 * keyed store. Other records here embed it through their App property, so its fields serialize
 * nested under qApp wherever it appears. Reload time and version are raw strings and are never
 * parsed here.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsApp : AbstractStructure, INxQrsApp
{
    [JsonProperty("qId")]
    public string Id
    {
        get => Get<string>("qId");
        set => Set("qId", value);
    }

    /// <summary>
    /// AppID under qAppID and Id under qId are separate keys, so setting one leaves the other
    /// unchanged.
    /// </summary>
    [JsonProperty("qAppID")]
    public string AppID
    {
        get => Get<string>("qAppID");
        set => Set("qAppID", value);
    }

    [JsonProperty("qName")]
    public string Name
    {
        get => Get<string>("qName");
        set => Set("qName", value);
    }

    [JsonProperty("qFilePath")]
    public string FilePath
    {
        get => Get<string>("qFilePath");
        set => Set("qFilePath", value);
    }

    [JsonProperty("qLastReloadTime")]
    public string LastReloadTime
    {
        get => Get<string>("qLastReloadTime");
        set => Set("qLastReloadTime", value);
    }

    [JsonProperty("qSavedInProductVersion")]
    public string SavedInProductVersion
    {
        get => Get<string>("qSavedInProductVersion");
        set => Set("qSavedInProductVersion", value);
    }

    [JsonProperty("qOwner")]
    public NxQrsUser Owner
    {
        get => Get<NxQrsUser>("qOwner");
        set => Set("qOwner", value);
    }

    [JsonProperty("qThumbnail")]
    public string Thumbnail
    {
        get => Get<string>("qThumbnail");
        set => Set("qThumbnail", value);
    }

    [JsonProperty("qMigrationHash")]
    public string MigrationHash
    {
        get => Get<string>("qMigrationHash");
        set => Set("qMigrationHash", value);
    }

    /// <summary>
    /// FileSize is a long, so sizes beyond int range serialize without overflow.
    /// </summary>
    [JsonProperty("qFileSize")]
    public long FileSize
    {
        get => Get<long>("qFileSize");
        set => Set("qFileSize", value);
    }

    [JsonProperty("qCustomProperties")]
    public IEnumerable<NxCustomProperty> CustomProperties
    {
        get => Get<IEnumerable<NxCustomProperty>>("qCustomProperties");
        set => Set("qCustomProperties", value);
    }

    /// <summary>
    /// The constructor seeds qCustomProperties with an empty sequence. A fresh app therefore yields
    /// an empty list rather than whatever Get returns for an unset key, and the setter can still
    /// replace it later, including during deserialization.
    /// </summary>
    public NxQrsApp()
    {
        Set("qCustomProperties", Enumerable.Empty<NxCustomProperty>());
    }
}
