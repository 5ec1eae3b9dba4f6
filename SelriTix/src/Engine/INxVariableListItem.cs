using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Variable entry in a variable list. Flags show whether the value comes from the configurator,
    /// is reserved, or was created by script load.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface INxVariableListItem : IAbstractStructure
    {
        /// <summary>
        /// Name of the variable.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Description of the variable.
        /// </summary>
        [JsonProperty("qDescription")]
        string Description { get; set; }

        /// <summary>
        /// Definition of the variable.
        /// </summary>
        [JsonProperty("qDefinition")]
        string Definition { get; set; }

        /// <summary>
        /// Is true if the variable value is set by the configurator.
        /// </summary>
        [JsonProperty("qIsConfig")]
        bool IsConfig { get; set; }

        /// <summary>
        /// Is true if the variable is reserved.
        /// </summary>
        [JsonProperty("qIsReserved")]
        bool IsReserved { get; set; }

        /// <summary>
        /// Definition of the variable meta data.
        /// </summary>
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }

        /// <summary>
        /// Info carries the object identity, while Meta carries the descriptive metadata.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        /// <summary>
        /// This field is a placeholder for additional inflated data, and may be read only.
        /// </summary>
        [JsonProperty("qData")]
    	JsonObject Data { get; set; }

        /// <summary>
        /// Is true if the variable is created by script load.
        /// </summary>
        [JsonProperty("qIsScriptCreated")]
        bool IsScriptCreated { get; set; }
    }
}
