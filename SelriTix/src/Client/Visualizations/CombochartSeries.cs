/*
 * Per-measure series settings for a combo chart: a series type, an integer axis, a marker shape
 * and a marker-fill flag, each stored under its JSON key.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    public class CombochartSeries : AbstractStructure, ICombochartSeries
    {
        [JsonProperty("type")]
        public CombochartSeriesType Type { get { return this.Get<CombochartSeriesType>("type"); } set { this.Set("type", value); } }

        [JsonProperty("axis")]
        public int Axis { get { return this.Get<int>("axis"); } set { this.Set("axis", value); } }

        [JsonProperty("marker")]
        public CombochartSeriesMarker Marker { get { return this.Get<CombochartSeriesMarker>("marker"); } set { this.Set("marker", value); } }

        [JsonProperty("markerFill")]
        public bool MarkerFill { get { return this.Get<bool>("markerFill"); } set { this.Set("markerFill", value); } }
        /// <summary>
        /// Defaults are a bar series on axis 0 with filled circle markers, so each new measure
        /// detail or measure definition starts as a bar series.
        /// </summary>
        public CombochartSeries()
        {
            this.Set<CombochartSeriesType>("type", CombochartSeriesType.Bar);
            this.Set<int>("axis", 0);
            this.Set<CombochartSeriesMarker>("marker", CombochartSeriesMarker.Circle);
            this.Set<bool>("markerFill", true);
        }
    }
}
