using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Profiling statistics for one field within one table, as read back from the engine. Each
    /// property maps to the "q"-prefixed JSON name in its attribute, so renaming a property is safe
    /// but changing an attribute string breaks the wire format. Counts are long and statistics are
    /// double. The sequences and nested objects are left null if the engine omits them, so readers
    /// should check before enumerating. For example, the average string length is not recomputed
    /// here and is read as the engine sends it.
    /// </summary>
    [ValueClass]
    public interface IFieldInTableProfilingData
    {
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }
        /// <summary>
        /// Gets or sets FieldTags.
        /// </summary>
        [JsonProperty("qFieldTags")]
        IEnumerable<string> FieldTags { get; set; }
        /// <summary>
        /// Gets or sets NumberFormat.
        /// </summary>
        [JsonProperty("qNumberFormat")]
        FieldAttributes NumberFormat { get; set; }
        /// <summary>
        /// Gets or sets DistinctValues.
        /// </summary>
        [JsonProperty("qDistinctValues")]
        long DistinctValues { get; set; }
        /// <summary>
        /// Gets or sets DistinctNumericValues.
        /// </summary>
        [JsonProperty("qDistinctNumericValues")]
        long DistinctNumericValues { get; set; }
        /// <summary>
        /// Gets or sets DistinctTextValues.
        /// </summary>
        [JsonProperty("qDistinctTextValues")]
        long DistinctTextValues { get; set; }
        /// <summary>
        /// Gets or sets NumericValues.
        /// </summary>
        [JsonProperty("qNumericValues")]
        long NumericValues { get; set; }
        /// <summary>
        /// Gets or sets NullValues.
        /// </summary>
        [JsonProperty("qNullValues")]
        long NullValues { get; set; }
        /// <summary>
        /// Gets or sets TextValues.
        /// </summary>
        [JsonProperty("qTextValues")]
        long TextValues { get; set; }
        /// <summary>
        /// Gets or sets NegValues.
        /// </summary>
        [JsonProperty("qNegValues")]
        long NegValues { get; set; }
        /// <summary>
        /// Gets or sets PosValues.
        /// </summary>
        [JsonProperty("qPosValues")]
        long PosValues { get; set; }
        /// <summary>
        /// Gets or sets ZeroValues.
        /// </summary>
        [JsonProperty("qZeroValues")]
        long ZeroValues { get; set; }
        /// <summary>
        /// Gets or sets Sum.
        /// </summary>
        [JsonProperty("qSum")]
        double Sum { get; set; }
        /// <summary>
        /// Gets or sets Sum2.
        /// </summary>
        [JsonProperty("qSum2")]
        double Sum2 { get; set; }
        /// <summary>
        /// Gets or sets Average.
        /// </summary>
        [JsonProperty("qAverage")]
        double Average { get; set; }
        /// <summary>
        /// Gets or sets Median.
        /// </summary>
        [JsonProperty("qMedian")]
        double Median { get; set; }
        /// <summary>
        /// Gets or sets Std.
        /// </summary>
        [JsonProperty("qStd")]
        double Std { get; set; }
        /// <summary>
        /// Gets or sets Min.
        /// </summary>
        [JsonProperty("qMin")]
        double Min { get; set; }
        /// <summary>
        /// Gets or sets Max.
        /// </summary>
        [JsonProperty("qMax")]
        double Max { get; set; }
        /// <summary>
        /// Gets or sets Skewness.
        /// </summary>
        [JsonProperty("qSkewness")]
        double Skewness { get; set; }
        /// <summary>
        /// Gets or sets Kurtosis.
        /// </summary>
        [JsonProperty("qKurtosis")]
        double Kurtosis { get; set; }
        /// <summary>
        /// Gets or sets Fractiles.
        /// </summary>
        [JsonProperty("qFractiles")]
        IEnumerable<double> Fractiles { get; set; }
        /// <summary>
        /// Gets or sets EmptyStrings.
        /// </summary>
        [JsonProperty("qEmptyStrings")]
        long EmptyStrings { get; set; }
        /// <summary>
        /// Gets or sets MaxStringLen.
        /// </summary>
        [JsonProperty("qMaxStringLen")]
        long MaxStringLen { get; set; }
        /// <summary>
        /// Gets or sets MinStringLen.
        /// </summary>
        [JsonProperty("qMinStringLen")]
        long MinStringLen { get; set; }
        /// <summary>
        /// Gets or sets SumStringLen.
        /// </summary>
        [JsonProperty("qSumStringLen")]
        long SumStringLen { get; set; }
        /// <summary>
        /// Gets or sets AvgStringLen.
        /// </summary>
        [JsonProperty("qAvgStringLen")]
        double AvgStringLen { get; set; }
        /// <summary>
        /// Gets or sets FirstSorted.
        /// </summary>
        [JsonProperty("qFirstSorted")]
        string FirstSorted { get; set; }
        /// <summary>
        /// Gets or sets LastSorted.
        /// </summary>
        [JsonProperty("qLastSorted")]
        string LastSorted { get; set; }
        /// <summary>
        /// Gets or sets MostFrequent.
        /// </summary>
        [JsonProperty("qMostFrequent")]
        IEnumerable<SymbolFrequency> MostFrequent { get; set; }
        /// <summary>
        /// Gets or sets FrequencyDistribution.
        /// </summary>
        [JsonProperty("qFrequencyDistribution")]
        FrequencyDistributionData FrequencyDistribution { get; set; }
    }
}
