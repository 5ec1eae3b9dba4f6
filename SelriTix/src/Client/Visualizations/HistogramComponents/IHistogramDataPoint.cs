using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.HistogramComponents
{
    /// <summary>
    /// Sets the properties for the data labels.
    /// </summary>
    public interface IHistogramDataPoint : SelriTix.Engine.IAbstractStructure
    {
        /// <summary>
        /// Whether to show data labels.
        /// Default is false
        /// </summary>
        [JsonProperty(PropertyName = "showLabels")]
        bool ShowLabels {get;set;}
    }
}
