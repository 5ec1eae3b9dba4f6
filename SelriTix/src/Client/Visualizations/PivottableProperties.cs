/*
 * Property set of a pivot table holding only the hypercube definition. The getter forwards to
 * ExtendsObject's properties whenever ExtendsId is non-blank, while the setter always stores
 * locally. The default is a new generic VisualizationHyperCubeDef rather than a
 * PivotTableHyperCubeDef.
 */
#pragma warning disable 1591

using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.PivottableLayout")]
    public class PivottableProperties : VisualizationBaseProperties, IPivottableProperties
    {
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<PivottableProperties>().HyperCubeDef; }
            set { Set("qHyperCubeDef", value); }
        }

        public PivottableProperties()
        {
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
        }
    }
}
