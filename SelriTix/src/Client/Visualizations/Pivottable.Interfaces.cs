/*
 * Defines a pivot table object whose properties and layout shapes, linked through PropertiesFor
 * and LayoutFor, carry nothing but the hypercube, under qHyperCubeDef and qHyperCube respectively.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Properties is settable while HyperCubePager and Layout are get-only; the async getters
    /// return the same concrete types as those members.
    /// </summary>
    public interface IPivottable : IVisualizationBase
    {
        PivottableProperties Properties { get; set; }
        HyperCubePager HyperCubePager { get; }
        PivottableLayout Layout { get; }
        Task<PivottableProperties> GetPropertiesAsync();
        Task<PivottableLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(PivottableLayout))]
    public interface IPivottableProperties : IVisualizationBaseProperties
    {
        [JsonProperty("qHyperCubeDef")]
        VisualizationHyperCubeDef HyperCubeDef { get; set; }
    }

    [LayoutFor(typeof(PivottableProperties))]
    public interface IPivottableLayout : IVisualizationBaseLayout
    {
        [JsonProperty("qHyperCube")]
        new VisualizationHyperCube HyperCube { get; set; }
    }
}
