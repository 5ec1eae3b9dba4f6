/*
 * Distribution plot presentation options: which components are visible and how data points are
 * drawn, each read and written by key through the inherited Get and Set.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    public class PresentationSettings : AbstractStructure, IPresentationSettings
    {
        [JsonProperty("visibleComponents")]
        public PresentationSettingsVisibleComponents VisibleComponents
        {
            get { return Get<PresentationSettingsVisibleComponents>("visibleComponents"); }
            set { Set("visibleComponents", value); }
        }

        [JsonProperty("dataPoint")]
        public DataPoint DataPoint
        {
            get { return Get<DataPoint>("dataPoint"); }
            set { Set("dataPoint", value); }
        }

        /// <summary>
        /// Starts with points and box visible and a new DataPoint, which in turn defaults to a
        /// bubble scale of 100 and no displacement.
        /// </summary>
        public PresentationSettings()
        {
            //Properties
            Set("visibleComponents", PresentationSettingsVisibleComponents.Points_box);
            Set("dataPoint", new DataPoint());
        }
    }
}
