using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Histogram data made of bin edges and per-bin frequencies. NumberOfBins is sent alongside
    /// them and is not checked against either list here.
    /// </summary>
    [ValueClass]
    public interface IFrequencyDistributionData
    {
        /// <summary>
        /// Gets or sets NumberOfBins.
        /// </summary>
        [JsonProperty("qNumberOfBins")]
        int NumberOfBins { get; set; }
        /// <summary>
        /// Gets or sets BinsEdges.
        /// </summary>
        [JsonProperty("qBinsEdges")]
        IEnumerable<double> BinsEdges { get; set; }
        /// <summary>
        /// Gets or sets Frequencies.
        /// </summary>
        [JsonProperty("qFrequencies")]
        IEnumerable<int> Frequencies { get; set; }
    }
}
