/*
 * Holds a treemap's evaluated layout (label settings, color mode, legend and hypercube), each
 * under its JSON name in the base store. Getters read only the local store, with no extends
 * redirection.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Pairs this layout with its properties type by a full name string, which the compiler does
    /// not check.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.TreemapProperties")]
    public class TreemapLayout : VisualizationBaseLayout, ITreemapLayout
    {
        [JsonProperty("labels")]
        public TreemapLabels Labels
        {
            get
            {
                return Get<TreemapLabels>("labels");
            }
            set
            {
                Set("labels", value);
            }
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            get
            {
                return Get<ColorMode>("color");
            }
            set
            {
                Set("color", value);
            }
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get
            {
                return Get<Legend>("legend");
            }
            set
            {
                Set("legend", value);
            }
        }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get
            {
                return Get<VisualizationHyperCube>("qHyperCube");
            }
            set
            {
                Set("qHyperCube", value);
            }
        }
        /// <summary>
        /// Each component gets its own new instance, so two freshly built layouts share no
        /// component object.
        /// </summary>
        public TreemapLayout()
        {
            Set("labels", new TreemapLabels());
            Set("color", new ColorMode());
            Set("legend", new Legend());
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
