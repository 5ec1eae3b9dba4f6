using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Pairs an app object's metadata with the entry for its root generic object.
    /// </summary>
    [ValueClass]
    public interface IGenericAppObjectEntry
    {
        /// <summary>
        /// Gets or sets MetaData.
        /// </summary>
        [JsonProperty("qMetaData")]
        GenericAppObjectMetaData MetaData { get; set; }
        /// <summary>
        /// Gets or sets Root.
        /// </summary>
        [JsonProperty("qRoot")]
        GenericObjectEntry Root { get; set; }
    }

    /// <summary>
    /// Metadata for an app object, giving its type string and its id.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface IGenericAppObjectMetaData : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [JsonProperty("qType")]
        string Type { get; set; }
        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }
    }
}
