using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.HistogramComponents
{
    /// <summary>
    /// Sets the properties for bins.
    /// </summary>
    public interface IBinSettings : SelriTix.Engine.IAbstractStructure
    {
        /// <summary>
        /// Sets the bins automatically or not.
        /// Default is false
        /// </summary>
        [JsonProperty(PropertyName = "auto")]
        bool Auto {get;set;}

        /// <summary>
        /// Sets the number of bins when <see cref="Auto" /> is false.
        /// Default is null
        /// </summary>
        [JsonProperty(PropertyName = "binCount")]
        SelriTix.Engine.ValueExpressionContainer BinCount {get;set;}

        /// <summary>
        /// Whether to count distinct values.
        /// Default is false
        /// </summary>
        [JsonProperty(PropertyName = "countDistinct")]
        bool CountDistinct {get;set;}

        /// <summary>
        /// Sets the size of the bins.
        /// Default is null
        /// </summary>
        [JsonProperty(PropertyName = "binSize")]
        SelriTix.Engine.ValueExpressionContainer BinSize {get;set;}

        /// <summary>
        /// Sets the interval for the first bin where 0 means that the first bin starts at 0.
        /// Default is null
        /// </summary>
        [JsonProperty(PropertyName = "offset")]
        SelriTix.Engine.ValueExpressionContainer Offset {get;set;}

        /// <summary>
        /// Sets the bins mode.
        /// Default is 'maxCount'
        /// </summary>
        [JsonProperty(PropertyName = "binMode")]
        BinMode BinMode {get;set;}
    }
}
