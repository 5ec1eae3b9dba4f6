using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Writable variable settings.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface INxVariableProperties : IAbstractStructure
    {
        /// <summary>
        /// Variable name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Number presentation for the variable's value.
        /// </summary>
        [JsonProperty("qNumberPresentation")]
        FieldAttributes NumberPresentation { get; set; }

        /// <summary>
        /// Defines if the variable should been included in the bookmark and also be a part of the app state.
        /// </summary>
        [JsonProperty("qIncludeInBookmark")]
        bool IncludeInBookmark { get; set; }

        /// <summary>
        /// When true, the value is limited to the entries in PreDefinedList.
        /// </summary>
        [JsonProperty("qUsePredefListedValues")]
        bool UsePredefListedValues { get; set; }

        /// <summary>
        /// Contains the list labels that are pre-defined values for integer or dollar type variables. The value of such a variable can exist in only in the one of these pre-defined values.
        /// </summary>
        [JsonProperty("qPreDefinedList")]
        IEnumerable<string> PreDefinedList { get; set; }
    }
}
