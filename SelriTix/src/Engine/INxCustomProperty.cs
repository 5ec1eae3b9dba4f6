using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Displays custom properties.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxCustomProperty : IAbstractStructure
    {
        /// <summary>
        /// Property for custom property name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for custom property value.
        /// </summary>
        [JsonProperty("qValues")]
        IEnumerable<string> Values { get; set; }

        /// <summary>
        /// Property for custom property value type.
        /// </summary>
        [JsonProperty("qType")]
        string Type { get; set; }

    }

}
