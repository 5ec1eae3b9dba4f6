/*
 * Defines the serializable property and layout shapes that chart visualizations share: common
 * title and display settings, plus a hypercube layout and a hypercube definition that each carry
 * layout-exclusion data and a custom error message. Every member keeps its value in a keyed store
 * through Get and Set, under the JSON name given by its JsonProperty attribute. The
 * VisualizationBaseProperties getters resolve inheritance: when ExtendsId is set, they read from
 * the extended object's properties instead of the local store, while setters always write locally.
 * Constructors seed defaults for most keys, so new objects start with empty containers and
 * collections.
 */
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using SelriTix.Engine.EngineApiObjects;
using SelriTix.Engine.Logging;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    #region VisualizationBaseProperties
    /// <summary>
    /// <see cref="VisualizationBase"/> generic object properties.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.VisualizationBaseLayout")]
    public class VisualizationBaseProperties : GenericObjectProperties, IVisualizationBaseProperties
    {
        /// <summary>
        /// Gets or sets the visualization type
        /// </summary>
        [JsonProperty("visualization")]
        public string Visualization
        {
            get
            {
                // Every getter in this class follows this pattern: a null, empty or whitespace
                // ExtendsId means this object owns the value, and anything else sends the read to
                // the object it extends.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<string>("visualization");
                }

                // Calls the same getter on ExtendsObject's properties cast with As, so the lookup
                // walks further if that object extends another in turn. A non-blank ExtendsId
                // therefore requires ExtendsObject and its Properties to be present, because both
                // are dereferenced here.
                return ExtendsObject.Properties.As<VisualizationBaseProperties>().Visualization;
            }
            set
            {
                // Writes to the local store whatever ExtendsId holds, so while ExtendsId is
                // non-blank the getter keeps returning the extended object's value rather than the
                // one just set.
                Set("visualization", value);
            }
        }

        /// <summary>
        /// Indicates whether to show the title, subtitle and footnote
        /// true: show
        /// false: don't show
        /// </summary>
        [JsonProperty("showTitles")]
        public bool ShowTitles
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<bool>("showTitles");
                }

                // For a flag like this, the extended object's value fully replaces the local one,
                // including a local false or true.
                return ExtendsObject.Properties.As<VisualizationBaseProperties>().ShowTitles;
            }
            set
            {
                Set("showTitles", value);
            }
        }

        /// <summary>
        /// Title of the visualization. This property is a value and can include set expression.
        /// </summary>
        [JsonProperty("title")]
        public StringExpressionContainer Title
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    // The constructor stores an empty container under this key, so a freshly built
                    // object returns a container here rather than nothing until the entry is
                    // replaced.
                    return Get<StringExpressionContainer>("title");
                }

                return ExtendsObject.Properties.As<VisualizationBaseProperties>().Title;
            }
            set
            {
                Set("title", value);
            }
        }

        /// <summary>
        /// Subtitle of the visualization. This property is a value and can include set expression.
        /// </summary>
        [JsonProperty("subtitle")]
        public StringExpressionContainer Subtitle
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<StringExpressionContainer>("subtitle");
                }

                return ExtendsObject.Properties.As<VisualizationBaseProperties>().Subtitle;
            }
            set
            {
                Set("subtitle", value);
            }
        }

        /// <summary>
        /// Footnote of the visualization. This property is a value and can include set expression.
        /// </summary>
        [JsonProperty("footnote")]
        public StringExpressionContainer Footnote
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<StringExpressionContainer>("footnote");
                }

                return ExtendsObject.Properties.As<VisualizationBaseProperties>().Footnote;
            }
            set
            {
                Set("footnote", value);
            }
        }

        /// <summary>
        /// Indicates whether details are shown.
        /// true: details exist
        /// false: no details exist 
        /// </summary>
        [JsonProperty("showDetails")]
        public bool ShowDetails
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<bool>("showDetails");
                }

                return ExtendsObject.Properties.As<VisualizationBaseProperties>().ShowDetails;
            }
            set
            {
                Set("showDetails", value);
            }
        }

        /// <summary>
        /// Layout information.
        /// </summary>
        [JsonProperty("qLayoutExclude")]
        public AbstractStructure LayoutExclude
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    // The constructor does not seed qLayoutExclude, so on a fresh object this
                    // returns whatever Get yields for a key that was never set.
                    return Get<AbstractStructure>("qLayoutExclude");
                }

                return ExtendsObject.Properties.As<VisualizationBaseProperties>().LayoutExclude;
            }
            set
            {
                Set("qLayoutExclude", value);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VisualizationBaseProperties()
        {
            // default values
            Set("showTitles", true);
            // Each of title, subtitle and footnote gets its own container built from an empty
            // string, so changing one does not affect the other two.
            Set("title", new StringExpressionContainer(""));
            Set("subtitle", new StringExpressionContainer(""));
            Set("footnote", new StringExpressionContainer(""));
            // With showTitles true and showDetails false, a new visualization shows its titles but
            // not its details.
            Set("showDetails", false);
        }
    }
    #endregion

    #region VisualizationHyperCubeDef
    /// <summary>
    /// Links this layout class to VisualizationHyperCubeDef by full type name, and that
    /// definition's PropertiesFor attribute names this class back, pairing the two.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.VisualizationHyperCubeDef")]
    public class VisualizationHyperCube : HyperCube, IVisualizationHyperCube
    {
        #region Properties
        /// <summary>
        /// Unlike the properties class, hypercube members read and write only their own store, with
        /// no ExtendsId delegation.
        /// </summary>
        [JsonProperty("qLayoutExclude")]
        public AbstractStructure LayoutExclude
        {
            get { return Get<AbstractStructure>("qLayoutExclude"); }
            set { Set("qLayoutExclude", value); }
        }

        #endregion

        #region Error Object
        [JsonProperty("customErrorMessage")]
        public CustomErrorMessage CustomErrorMessage
        {
            get { return Get<CustomErrorMessage>("customErrorMessage"); }
            set { Set("customErrorMessage", value); }
        }
        #endregion

        #region DimensionInfo / MeasureInfo
        /// <summary>
        /// Gets or sets information about each dimension in the hypercube
        /// Read only, centrally managed
        /// </summary>
        [JsonProperty("qDimensionInfo")]
        public virtual IEnumerable<HyperCubeDimensionq> DimensionInfo
        {
            // Declared virtual; derived hypercubes such as the waterfall one declare their own
            // member over the same key with a more specific element type.
            get { return Get<IEnumerable<HyperCubeDimensionq>>("qDimensionInfo"); }
            set { Set("qDimensionInfo", value); }
        }
        /// <summary>
        /// Gets or sets information about each measure in the hypercube
        /// Read only, centrally managed
        /// </summary>
        [JsonProperty("qMeasureInfo")]
        public virtual IEnumerable<HyperCubeMeasureq> MeasureInfo
        {
            get { return Get<IEnumerable<HyperCubeMeasureq>>("qMeasureInfo"); }
            set { Set("qMeasureInfo", value); }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the visualization definition
        /// </summary>
        public VisualizationHyperCube()
        {
            // Seeds a blank CustomErrorMessage so the error entry exists on every newly built
            // layout.
            Set("customErrorMessage", new CustomErrorMessage());

            // Dimension and measure info start as empty sequences, so enumerating them on a new
            // layout yields zero items.
            Set<IEnumerable<HyperCubeDimensionq>>("qDimensionInfo", Enumerable.Empty<HyperCubeDimensionq>());
            Set<IEnumerable<HyperCubeMeasureq>>("qMeasureInfo", Enumerable.Empty<HyperCubeMeasureq>());
        }
    }
    #endregion

    #region Hypercube Visualization Def
    /// <summary>
    /// Links this definition to the VisualizationHyperCube layout, the counterpart of the LayoutFor
    /// attribute on that class.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.VisualizationHyperCube")]
    public class VisualizationHyperCubeDef : HyperCubeDef, IVisualizationHyperCubeDef
    {
        /// <summary>
        /// Dimensions
        /// </summary>
        [JsonProperty("qDimensions")]
        public IEnumerable<HyperCubeDimensionDef> Dimensions
        {
            get { return Get<IEnumerable<HyperCubeDimensionDef>>("qDimensions"); }
            set { Set("qDimensions", value); }
        }

        /// <summary>
        /// Measures
        /// </summary>
        [JsonProperty("qMeasures")]
        public IEnumerable<HyperCubeMeasureDef> Measures
        {
            // Subclasses such as WaterfallChartHyperCubeDef expose their own Measures on the same
            // qMeasures key with a narrower element type, so both views read one shared entry.
            get { return Get<IEnumerable<HyperCubeMeasureDef>>("qMeasures"); }
            set { Set("qMeasures", value); }
        }
        #region Properties
        [JsonProperty("qLayoutExclude")]
        public AbstractStructure LayoutExclude
        {
            get { return Get<AbstractStructure>("qLayoutExclude"); }
            set { Set("qLayoutExclude", value); }
        }

        #endregion

        #region Error Object
        [JsonProperty("customErrorMessage")]
        public CustomErrorMessage CustomErrorMessage
        {
            get { return Get<CustomErrorMessage>("customErrorMessage"); }
            set { Set("customErrorMessage", value); }
        }
        #endregion
        /// <summary>
        /// Initialize a new instance of the hypercube definition
        /// </summary>
        public VisualizationHyperCubeDef()
        {
            // default values
            Set("qDimensions", Enumerable.Empty<HyperCubeDimensionDef>());
            // Derived constructors run after this one and can overwrite these defaults; the
            // waterfall definition replaces qMeasures with an empty sequence of its own measure
            // type.
            Set("qMeasures", Enumerable.Empty<HyperCubeMeasureDef>());
            // Each definition gets its own CustomErrorMessage instance, separate from the one its
            // layout counterpart creates.
            Set("customErrorMessage", new CustomErrorMessage());
        }
    }
    #endregion
}
