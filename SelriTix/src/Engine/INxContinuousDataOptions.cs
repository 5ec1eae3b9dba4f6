using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the requirements for the continuous data.
    /// </summary>
    [ValueClass()]
    public partial interface INxContinuousDataOptions
    {
        /// <summary>
        /// Property for the actual minimum selectable value in the fields.
        /// </summary>
        [JsonProperty("qStart")]
        double Start { get; set; }

        /// <summary>
        /// Property for the actual maximum selectable value in the fields.
        /// </summary>
        [JsonProperty("qEnd")]
        double End { get; set; }

        /// <summary>
        /// Property for the requested number of points.
        /// </summary>
        [JsonProperty("qNbrPoints")]
        int NbrPoints { get; set; }

        /// <summary>
        /// Property for the maximum number of ticks.
        /// </summary>
        [JsonProperty("qMaxNbrTicks")]
        int MaxNbrTicks { get; set; }

        /// <summary>
        /// Property for the maximum amount of xAxis lines. 
        /// </summary>
        [JsonProperty("qMaxNumberLines")]
        int MaxNumberLines { get; set; }


    }

}
