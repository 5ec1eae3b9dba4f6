/*
 * Holds a treemap's hypercube definition, labels, color mode and legend in the base class's keyed
 * store, and seeds a default for each on construction. Each getter reads the local entry unless
 * ExtendsId is set; in that case it returns the same property from the extended object.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.TreemapLayout")]
    public class TreemapProperties : VisualizationBaseProperties, ITreemapProperties
    {
        /// <summary>
        /// Seeding all four keys gives each local getter an entry to read on a new instance.
        /// </summary>
        public TreemapProperties()
        {
            // initialize default structures
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set("labels", new TreemapLabels());
            Set("color", new ColorMode());
            Set("legend", new Legend());
        }

        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get
            {
                // A null, empty or whitespace-only ExtendsId counts as not extending, so the
                // locally stored definition is returned.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                    return Get<VisualizationHyperCubeDef>("qHyperCubeDef");
                // The extended object's getter applies the same rule, so a chain of extensions is
                // followed to its end.
                return ExtendsObject.Properties.As<TreemapProperties>().HyperCubeDef;
            }
            // Setters always write locally, but while ExtendsId is non-blank the getter keeps
            // returning the extended value, so this write is not read back.
            set { Set("qHyperCubeDef", value); }
        }

        [JsonProperty("labels")]
        public TreemapLabels Labels
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                    return Get<TreemapLabels>("labels");
                return ExtendsObject.Properties.As<TreemapProperties>().Labels;
            }
            set { Set("labels", value); }
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                    return Get<ColorMode>("color");
                return ExtendsObject.Properties.As<TreemapProperties>().Color;
            }
            set { Set("color", value); }
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                    return Get<Legend>("legend");
                return ExtendsObject.Properties.As<TreemapProperties>().Legend;
            }
            set { Set("legend", value); }
        }
    }
}
