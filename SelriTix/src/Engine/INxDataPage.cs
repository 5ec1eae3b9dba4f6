using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Displays the matrix structure. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDataPage
    {
        /// <summary>
        /// Property for two dimensional matrix. 
        /// </summary>
        [JsonProperty("qMatrix")]
        IEnumerable<NxCellRows> Matrix { get; set; }

        /// <summary>
        /// Property for tails   
        /// </summary>
        [JsonProperty("qTails")]
        IEnumerable<NxGroupTail> Tails { get; set; }

        /// <summary>
        /// Property for fetched area.
        /// </summary>
        [JsonProperty("qArea")]
        Rect Area { get; set; }

        /// <summary>
        /// /Property that determines whether the engine had to reduce the requested area during computation.  
        /// </summary>
        [JsonProperty("qIsReduced")]
        bool IsReduced { get; set; }

    }

}
