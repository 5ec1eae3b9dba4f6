/*
 * Holds a binned distribution as a bin count plus two sequences, edges and frequencies, mapped to
 * q-prefixed JSON keys by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The FrequencyDistributionData object is used for returning frequency distribution data.
/// </summary>
[ValueClass]
public class FrequencyDistributionData : IFrequencyDistributionData
{
	/// <summary>
	/// NumberOfBins is stored apart from the sequences, so nothing checks it against the number of
	/// entries in BinsEdges or Frequencies.
	/// </summary>
	private int _numberOfBins;
	private IEnumerable<double>? _binsEdges;
	private IEnumerable<int>? _frequencies;

	[JsonProperty("qNumberOfBins")] public int NumberOfBins { get => _numberOfBins; set => _numberOfBins = value; }

	[JsonProperty("qBinsEdges")] public IEnumerable<double>? BinsEdges { get => _binsEdges; set => _binsEdges = value; }

	[JsonProperty("qFrequencies")] public IEnumerable<int>? Frequencies { get => _frequencies; set => _frequencies = value; }
}
