/*
 * Holds a scatterplot's editable settings, one typed property per named entry, including a
 * hypercube definition under qHyperCubeDef. Every getter first checks ExtendsId. When ExtendsId is
 * null, empty or whitespace, the value comes from this object's own entry. Otherwise the read is
 * forwarded to the same property on ExtendsObject's properties, viewed as ScatterplotProperties.
 * Setters never forward, so writes always land in the local entry. The constructor seeds all
 * eleven entries with defaults, so the local store is filled even while reads are redirected.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Names the layout type by string; it must stay equal to ScatterplotLayout's full name.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.ScatterplotLayout")]
    public class ScatterplotProperties : VisualizationBaseProperties, IScatterplotProperties
    {
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get
            {
                // IsNullOrWhiteSpace treats null, "" and "   " alike, so any of them keeps the
                // read local. The forwarded object's getter runs this same check, so a chain of
                // extending objects is followed until one with a blank ExtendsId answers.
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<VisualizationHyperCubeDef>("qHyperCubeDef");
                }
                // Example: with ExtendsId set, assigning HyperCubeDef stores the new value locally
                // through Set, yet reading HyperCubeDef still returns the extended object's
                // definition. The local value shows only once ExtendsId is cleared.
                return ExtendsObject.Properties.As<ScatterplotProperties>().HyperCubeDef;
            }

            set => Set("qHyperCubeDef", value);
        }

        [JsonProperty("refLine")]
        public ScatterplotReferenceLines RefLine
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ScatterplotReferenceLines>("refLine");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().RefLine;
            }

            set => Set("refLine", value);
        }

        [JsonProperty("dataPoint")]
        public ScatterplotDataPoint DataPoint
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ScatterplotDataPoint>("dataPoint");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().DataPoint;
            }

            set => Set("dataPoint", value);
        }

        [JsonProperty("labels")]
        public ScatterplotLabels Labels
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ScatterplotLabels>("labels");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().Labels;
            }

            set => Set("labels", value);
        }

        [JsonProperty("gridLine")]
        public GridLines GridLine
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<GridLines>("gridLine");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().GridLine;
            }

            set => Set("gridLine", value);
        }

        [JsonProperty("compressionResolution")]
        public int CompressionResolution
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<int>("compressionResolution");
                }
                // Value-type settings follow the same rule, so this returns the extended object's
                // resolution (5 unless changed there) rather than the local entry.
                return ExtendsObject.Properties.As<ScatterplotProperties>().CompressionResolution;
            }

            set => Set("compressionResolution", value);
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ColorMode>("color");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().Color;
            }

            set => Set("color", value);
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<Legend>("legend");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().Legend;
            }

            set => Set("legend", value);
        }

        [JsonProperty("xAxis")]
        public ScatterplotXAxis XAxis
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ScatterplotXAxis>("xAxis");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().XAxis;
            }

            set => Set("xAxis", value);
        }

        [JsonProperty("yAxis")]
        public ScatterplotYAxis YAxis
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<ScatterplotYAxis>("yAxis");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().YAxis;
            }

            set => Set("yAxis", value);
        }

        [JsonProperty("navigation")]
        public bool Navigation
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ExtendsId))
                {
                    return this.Get<bool>("navigation");
                }
                return ExtendsObject.Properties.As<ScatterplotProperties>().Navigation;
            }

            set => Set("navigation", value);
        }

        /// <summary>
        /// Defaults are written into the local store even for an extending object, where the
        /// getters ignore them until ExtendsId becomes blank.
        /// </summary>
        public ScatterplotProperties()
        {
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set("refLine", new ScatterplotReferenceLines());
            Set("dataPoint", new ScatterplotDataPoint());
            Set("labels", new ScatterplotLabels());
            Set("gridLine", new GridLines());
            Set("compressionResolution", 5);
            Set("color", new ColorMode());
            Set("legend", new Legend());
            Set("xAxis", new ScatterplotXAxis());
            Set("yAxis", new ScatterplotYAxis());
            Set("navigation", false);
        }
    }
}
