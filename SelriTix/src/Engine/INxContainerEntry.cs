using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has objects that exist within a container object. 
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxContainerEntry : IAbstractStructure
    {
        
        /// <summary>
        /// Property for information on object.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        /// <summary>
        /// Property general metadata on objects.
        /// </summary>
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        /// <summary>
        /// Property for data on objects.
        /// </summary>
        [JsonProperty("qData")]
        JsonObject Data { get; set; }

        /// <summary>
        /// An alternative to correctly cast <see cref="Data"/> to <see cref="GenericObject"/>.
        /// </summary>
        public GenericObject AsObject();

        /// <summary>
        /// An alternative to correctly cast <see cref="Data"/> to <typeparamref name="T"/>.
        /// </summary>
        public T AsObject<T>() where T : GenericObject;
    }

}
