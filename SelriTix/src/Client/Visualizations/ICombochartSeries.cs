/*
 * Per-measure series settings for a combo chart: the draw type, the index of the axis it uses, the
 * marker shape and whether the marker is filled.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public interface ICombochartSeries : IAbstractStructure
    {
        [JsonProperty(PropertyName = "type")]
        CombochartSeriesType Type { get; set; }

        /// <summary>
        /// Plain integer axis index; nothing in this interface bounds it.
        /// </summary>
        [JsonProperty(PropertyName = "axis")]
        int Axis { get; set; }

        [JsonProperty(PropertyName = "marker")]
        CombochartSeriesMarker Marker { get; set; }

        [JsonProperty(PropertyName = "markerFill")]
        bool MarkerFill { get; set; }
    }
}
