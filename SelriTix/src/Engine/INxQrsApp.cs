/*
 * Declares the shape of one app record exchanged as JSON, with each property bound by JsonProperty
 * to a q-prefixed key such as qFilePath; the owner is nested as an NxQrsUser object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsApp:IAbstractStructure
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qAppID")]
        string AppID { get; set; }

        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qFilePath")]
        string FilePath { get; set; }

        [JsonProperty("qLastReloadTime")]
        string LastReloadTime { get; set; }

        [JsonProperty("qSavedInProductVersion")]
        string SavedInProductVersion { get; set; }

        [JsonProperty("qOwner")]
        NxQrsUser Owner { get; set; }

        [JsonProperty("qThumbnail")]
        string Thumbnail { get; set; }

        [JsonProperty("qMigrationHash")]
        string MigrationHash { get; set; }

        /// <summary>
        /// Declared as long, so a file size above 2,147,483,647 bytes (the int maximum) still fits.
        /// </summary>
        [JsonProperty("qFileSize")]
        long FileSize { get; set; }

        [JsonProperty("qCustomProperties")]
        IEnumerable<NxCustomProperty> CustomProperties { get; set; }
    }
}
