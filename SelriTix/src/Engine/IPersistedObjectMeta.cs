/*
 * Describes metadata stored with a persisted object: content hash, format, parent id, title, type,
 * shared status, two destination paths, a URL, security metadata and an encrypted secret entry.
 * Every property except EncryptedSecret is a string, and each maps to its q-prefixed JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface IPersistedObjectMeta : IAbstractStructure
    {
        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        [JsonProperty("qFormat")]
        string Format { get; set; }

        [JsonProperty("qParentId")]
        string ParentId { get; set; }

        [JsonProperty("qTitle")]
        string Title { get; set; }

        [JsonProperty("qType")]
        string Type { get; set; }

        [JsonProperty("qSharedStatus")]
        string SharedStatus { get; set; }

        [JsonProperty("qDstPath")]
        string DstPath { get; set; }

        [JsonProperty("qRelativeDstPath")]
        string RelativeDstPath { get; set; }

        [JsonProperty("qUrl")]
        string Url { get; set; }

        /// <summary>
        /// The contract holds only the string, so any decoding is left to the code that reads it.
        /// </summary>
        [JsonProperty("qSecurityMetaAsBase64")]
        string SecurityMetaAsBase64 { get; set; }

        [JsonProperty("qEncryptedSecret")]
        EncyptedSecretEntry EncryptedSecret { get; set; }
    }
}
