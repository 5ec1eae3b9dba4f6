/*
 * Properties side of the combo chart hypercube, whose qMeasures are combo chart measure
 * definitions.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCube")]
    public interface ICombochartHyperCubeDef : IVisualizationHyperCubeDef
    {
        [JsonProperty(PropertyName = "qMeasures")]
        IEnumerable<CombochartHyperCubeMeasureDef> Measures { get; set; }
    }

    /// <summary>
    /// Measure definition whose qDef is the combo chart variant.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.CombochartHyperCubeMeasure")]
    public interface ICombochartHyperCubeMeasureDef : IHyperCubeMeasureDef
    {
        /// <summary>
        /// Because qDef is the combo chart variant, each measure's series type, axis and marker
        /// settings are stored with it.
        /// </summary>
        [JsonProperty(PropertyName = "qDef")]
        CombochartHyperCubeMeasureqDef Def { get; set; }
    }
}
