using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Holds information about OneAndOnlyOne (cyclic dimensions)
    /// </summary>
    [ValueClass()]
    public partial interface INxFieldProperties
    {

        /// <summary>
        /// Property holding information about qOneAndOnlyOne (cyclic dimensions).  
        /// </summary>
        [JsonProperty("qOneAndOnlyOne")]
        bool OneAndOnlyOne { get; set; }


    }

}
