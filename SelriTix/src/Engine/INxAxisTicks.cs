using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Dynamic axis ticks.
    /// </summary>
    [ValueClass()]
    public partial interface INxAxisTicks
    {

        /// <summary>
        /// Property for displaying ticks name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for tagging ticks.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property for ticks.
        /// </summary>
        [JsonProperty("qTicks")]
        IEnumerable<NxTickCell> Ticks { get; set; }

    }

}
