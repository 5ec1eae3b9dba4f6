using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Engine object reference, with type and handle plus generic type and id.
    /// </summary>
    [ValueClass]
    public interface IObjectInterface
    {
        [JsonProperty("qType")]
        string Type { get; set; }

        /// <summary>
        /// Offset into the set of integers that constitutes the internal Engine identifier for this object in the app.
        /// </summary>
        [JsonProperty("qHandle")]
        int Handle { get; set; }

        /// <summary>
        /// The generic type and id name the object at the generic level, apart from its handle.
        /// </summary>
        [JsonProperty("qGenericType")]
        string GenericType { get; set; }

        [JsonProperty("qGenericId")]
        string GenericId { get; set; }
    }
}
