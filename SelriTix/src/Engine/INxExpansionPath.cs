using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the cell marks for expanded cells. 
    /// </summary>
    [ValueClass()]
    public partial interface INxExpansionPath
    {
        /// <summary>
        /// Property for determining if the expansion path is left or not. 
        /// </summary>
        [JsonProperty("qLeft")]
        Boolean Left { get; set; }

        /// <summary>
        /// Property for the positions of the expanded cells. 
        /// </summary>
        [JsonProperty("qPositions")]
        IEnumerable<NxCellMark> Positions { get; set; }

    }

}
