/*
 * Combo chart hypercube layout that types its measure info under qMeasureInfo as combo chart
 * measures, each of which carries series settings.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.CombochartHyperCubeDef")]
    public interface ICombochartHyperCube : IVisualizationHyperCube
    {
        [JsonProperty(PropertyName = "qMeasureInfo")]
        IEnumerable<CombochartHyperCubeMeasureq> MeasureInfo { get; set; }
    }
}
