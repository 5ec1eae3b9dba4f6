using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
    /// <summary>
    /// Property Path
    /// Type : NxContinuousRangeSelectInfo
    /// Holds range information for continuous dimensions. 
    /// </summary>
    [ValueClass()]
    public partial interface INxContinuousRangeSelectInfo
    {

        /// <summary>
        /// Property for the continuous ranges MinStop and MaxStop.
        /// </summary>
        [JsonProperty("qRange")]
        Range Range { get; set; }

        /// <summary>
        /// Property for the dimension index.
        /// </summary>
        [JsonProperty("qDimIx")]
        int DimIx { get; set; }


    }

}
