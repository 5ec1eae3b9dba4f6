/*
 * Distribution plot data-point settings: an integer bubble scale and a displacement mode, each
 * stored by key through the inherited Get and Set.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    public class DataPoint : AbstractStructure, IDataPoint
    {
        [JsonProperty("bubbleScales")]
        public int BubbleScales
        {
            get { return Get<int>("bubbleScales"); }
            set { Set("bubbleScales", value); }
        }

        [JsonProperty("displacement")]
        public DataPointDisplacement Displacement
        {
            get { return Get<DataPointDisplacement>("displacement"); }
            set { Set("displacement", value); }
        }

        /// <summary>
        /// Defaults are a bubble scale of 100 and no displacement.
        /// </summary>
        public DataPoint()
        {
            Set("bubbleScales", 100);
            Set("displacement", DataPointDisplacement.None);
        }
    }
}
