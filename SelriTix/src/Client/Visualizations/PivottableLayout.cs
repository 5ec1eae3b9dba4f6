/*
 * Layout of a pivot table, exposing only the hypercube under qHyperCube. It is paired with
 * PivottableProperties, and it starts with a new generic VisualizationHyperCube rather than a
 * PivotTableHyperCube.
 */
#pragma warning disable 108

using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.PivottableProperties")]
    public class PivottableLayout : VisualizationBaseLayout, IPivottableLayout
    {
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get { return Get<VisualizationHyperCube>("qHyperCube"); }
            set { Set("qHyperCube", value); }
        }

        public PivottableLayout()
        {
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
