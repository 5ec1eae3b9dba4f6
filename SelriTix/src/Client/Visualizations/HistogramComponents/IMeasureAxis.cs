using Newtonsoft.Json;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace SelriTix.Client.Visualizations.HistogramComponents
{
    /// <summary>
    /// Sets the properties for the measure axis.
    /// </summary>
    public interface IMeasureAxis : SelriTix.Client.Visualizations.Picasso.IMeasureAxis, SelriTix.Engine.IAbstractStructure
    {
        /// <summary>
        /// sets the axis title
        /// </summary>
        [JsonProperty(PropertyName = "label")]
        SelriTix.Engine.StringExpressionContainer Label {get;set;}
    }
}
