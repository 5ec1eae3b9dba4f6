/*
 * Carries the profile of one field's values as a plain object mapped to q-prefixed JSON keys by
 * Newtonsoft.Json. The profile covers counts of distinct, numeric, text, null, negative, positive
 * and zero values, numeric moments, string-length figures, sort extremes and frequency data. Each
 * property only reads or writes its private backing field, so the object computes nothing itself:
 * Average is not derived from Sum, nor AvgStringLen from SumStringLen. Each figure is whatever the
 * sender or setter supplied. Missing keys leave counts at 0, doubles at 0.0 and reference members
 * null.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FieldInTableProfilingData is an object that is used for getting data profiling from a field in a Garvovex Sense table.
/// </summary>
[ValueClass]
public class FieldInTableProfilingData : IFieldInTableProfilingData
{
	private string? _name;
	private IEnumerable<string>? _fieldTags;
	/// <summary>
	/// Unlike the counters around it, this member is of type FieldAttributes rather than a number;
	/// it is stored and returned without being inspected.
	/// </summary>
	private FieldAttributes _numberFormat;
	private long _distinctValues;
	private long _distinctNumericValues;
	private long _distinctTextValues;
	private long _numericValues;
	private long _nullValues;
	private long _textValues;
	private long _negValues;
	private long _posValues;
	private long _zeroValues;
	/// <summary>
	/// Sum, Sum2, Average and Std are four separately stored doubles, so setting one does not
	/// update the others.
	/// </summary>
	private double _sum;
	private double _sum2;
	private double _average;
	private double _median;
	private double _std;
	private double _min;
	private double _max;
	private double _skewness;
	private double _kurtosis;
	/// <summary>
	/// Stores the reference passed in; null, the default, means no fractiles were supplied, while
	/// an empty sequence is kept as empty.
	/// </summary>
	private IEnumerable<double>? _fractiles;
	private long _emptyStrings;
	/// <summary>
	/// String-length figures are long values held apart from the value counters above; a field with
	/// no text values still reports 0 for each of them unless they are set.
	/// </summary>
	private long _maxStringLen;
	private long _minStringLen;
	private long _sumStringLen;
	private double _avgStringLen;
	private string? _firstSorted;
	private string? _lastSorted;
	/// <summary>
	/// Both frequency members are references held as set; FrequencyDistribution points at a
	/// FrequencyDistributionData whose bin edges and counts are separate sequences.
	/// </summary>
	private IEnumerable<SymbolFrequency>? _mostFrequent;
	private FrequencyDistributionData? _frequencyDistribution;

	[JsonProperty("qName")] public string? Name { get => _name; set => _name = value; }

	[JsonProperty("qFieldTags")] public IEnumerable<string>? FieldTags { get => _fieldTags; set => _fieldTags = value; }

	[JsonProperty("qNumberFormat")] public FieldAttributes NumberFormat { get => _numberFormat; set => _numberFormat = value; }

	[JsonProperty("qDistinctValues")] public long DistinctValues { get => _distinctValues; set => _distinctValues = value; }

	[JsonProperty("qDistinctNumericValues")] public long DistinctNumericValues { get => _distinctNumericValues; set => _distinctNumericValues = value; }

	[JsonProperty("qDistinctTextValues")] public long DistinctTextValues { get => _distinctTextValues; set => _distinctTextValues = value; }

	[JsonProperty("qNumericValues")] public long NumericValues { get => _numericValues; set => _numericValues = value; }

	[JsonProperty("qNullValues")] public long NullValues { get => _nullValues; set => _nullValues = value; }

	[JsonProperty("qTextValues")] public long TextValues { get => _textValues; set => _textValues = value; }

	[JsonProperty("qNegValues")] public long NegValues { get => _negValues; set => _negValues = value; }

	[JsonProperty("qPosValues")] public long PosValues { get => _posValues; set => _posValues = value; }

	[JsonProperty("qZeroValues")] public long ZeroValues { get => _zeroValues; set => _zeroValues = value; }

	[JsonProperty("qSum")] public double Sum { get => _sum; set => _sum = value; }

	[JsonProperty("qSum2")] public double Sum2 { get => _sum2; set => _sum2 = value; }

	[JsonProperty("qAverage")] public double Average { get => _average; set => _average = value; }

	[JsonProperty("qMedian")] public double Median { get => _median; set => _median = value; }

	[JsonProperty("qStd")] public double Std { get => _std; set => _std = value; }

	[JsonProperty("qMin")] public double Min { get => _min; set => _min = value; }

	[JsonProperty("qMax")] public double Max { get => _max; set => _max = value; }

	[JsonProperty("qSkewness")] public double Skewness { get => _skewness; set => _skewness = value; }

	[JsonProperty("qKurtosis")] public double Kurtosis { get => _kurtosis; set => _kurtosis = value; }

	[JsonProperty("qFractiles")] public IEnumerable<double>? Fractiles { get => _fractiles; set => _fractiles = value; }

	[JsonProperty("qEmptyStrings")] public long EmptyStrings { get => _emptyStrings; set => _emptyStrings = value; }

	[JsonProperty("qMaxStringLen")] public long MaxStringLen { get => _maxStringLen; set => _maxStringLen = value; }

	[JsonProperty("qMinStringLen")] public long MinStringLen { get => _minStringLen; set => _minStringLen = value; }

	[JsonProperty("qSumStringLen")] public long SumStringLen { get => _sumStringLen; set => _sumStringLen = value; }

	[JsonProperty("qAvgStringLen")] public double AvgStringLen { get => _avgStringLen; set => _avgStringLen = value; }

	[JsonProperty("qFirstSorted")] public string? FirstSorted { get => _firstSorted; set => _firstSorted = value; }

	[JsonProperty("qLastSorted")] public string? LastSorted { get => _lastSorted; set => _lastSorted = value; }

	[JsonProperty("qMostFrequent")] public IEnumerable<SymbolFrequency>? MostFrequent { get => _mostFrequent; set => _mostFrequent = value; }

	[JsonProperty("qFrequencyDistribution")] public FrequencyDistributionData? FrequencyDistribution { get => _frequencyDistribution; set => _frequencyDistribution = value; }
}
