/*
 * Pairs the combo chart measure layout and definition types. Both add the same CombochartSeries
 * object under the JSON key series, so a measure's draw type, axis and marker appear on both the
 * properties and the layout side.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasureqDef")]
    public interface ICombochartHyperCubeMeasureq : IHyperCubeMeasureq
    {
        [JsonProperty(PropertyName = "series")]
        CombochartSeries Series { get; set; }
    }

    [PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasureq")]
    public interface ICombochartHyperCubeMeasureqDef : IHyperCubeMeasureqDef
    {
        [JsonProperty(PropertyName = "series")]
        CombochartSeries Series { get; set; }
    }
}
