using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.HistogramComponents
{

    /// <summary>
    /// Histogram measure axis that adds a label to the Picasso axis settings, stored under the same
    /// "label" key its JSON property uses.
    /// </summary>
    public class MeasureAxis : Picasso.MeasureAxis, IMeasureAxis
    {
        [JsonProperty("label")]
        public StringExpressionContainer Label
        {
            get { return Get<StringExpressionContainer>("label"); }
            set { Set("label", value); }
        }

        /// <summary>
        /// Constructor for MeasureAxis. Please Note!!
        /// Please always initialize the StringExpressionContainer empty.
        /// </summary>
        public MeasureAxis()
        {
            //Properties
            Set("label", new StringExpressionContainer(""));
        }
    }
}
