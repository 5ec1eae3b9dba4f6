using System;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.WaterfallChartComponents;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Client.Visualizations.DistributionplotComponents;
using MeasureAxis = SelriTix.Client.Visualizations.Picasso.MeasureAxis;
using GridLines = SelriTix.Client.Visualizations.Picasso.GridLines;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represent a waterfall chart visualization.
    /// </summary>
    public class WaterfallChart : VisualizationBase, IWaterfallChart
    {
        #region Privates
        private HyperCubePager _hyperCubePager;
        private bool _disposed;
        #endregion

        /// <summary>
        /// Gets or sets the generic properties of the waterfall chart visualization.
        /// </summary>
        public WaterfallChartProperties Properties
        {
            // The cast throws InvalidCastException unless base.Properties holds
            // WaterfallChartProperties. OnGetPropertiesAsync below is what makes fetched
            // properties deserialize as that type.
            get { return (WaterfallChartProperties)base.Properties; }
            set { base.Properties = value; }
        }


        /// <summary>
        /// Gets the waterfall chart visualization layout.
        /// </summary>
        public WaterfallChartLayout Layout
        {
            // The cast relies on OnGetLayoutAsync supplying WaterfallChartLayout and throws
            // InvalidCastException for any other layout type.
            get { return (WaterfallChartLayout)base.Layout; }
        }

        /// <summary>
        /// Gets a HyperCubePager based on the waterfall chart visualization. You can use the pager to retrieve data from the hypercube.
        /// </summary>
        public HyperCubePager HyperCubePager
        {
            get
            {
                if (_hyperCubePager == null)
                {
                    // The pager is created on first access and reused afterwards. The path matches
                    // the qHyperCubeDef key that HyperCubeDef is stored under.
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }

                return _hyperCubePager;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The handle of the newly created object. Handles across several objects must be unique.</param>
        public WaterfallChart(int handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Gets this visualization's <see cref="WaterfallChartProperties"/>
        /// </summary>
        /// <returns>The <see cref="WaterfallChartProperties"/> object</returns>
        public new async Task<WaterfallChartProperties> GetPropertiesAsync()
        {
            // `new` hides the base method, so this typed result applies only when the call goes
            // through a WaterfallChart reference. If the base task faults or is cancelled, reading
            // task.Result inside ContinueWith throws an AggregateException that wraps the original
            // error, and that wrapper is what the await surfaces.
            return await base.GetPropertiesAsync().ContinueWith(task => (WaterfallChartProperties)task.Result);
        }

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        /// <returns>Layout of the visualization</returns>
        public new async Task<WaterfallChartLayout> GetLayoutAsync()
        {
            // As with GetPropertiesAsync, a faulted or cancelled base task surfaces as an
            // AggregateException, and a layout of another type fails the cast.
            return await base.GetLayoutAsync().ContinueWith(task => (WaterfallChartLayout)task.Result);
        }

        /// <summary>
        /// Invoked when the layout has been fetched from Garvovex Sense.
        /// </summary>
        /// <param name="response">Response from the GetLayout call.</param>
        /// <returns>Layout in the response.</returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // This supplies the concrete type that the Layout property later casts to.
            return OnGetLayoutAsync<WaterfallChartLayout>(response);
        }

        /// <summary>
        /// Invoked when the generic object properties have been fetched from Garvovex Sense.
        /// </summary>
        /// <param name="response">Response from the GetProperties call.</param>
        /// <returns>Properties in the response.</returns>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            // This supplies the concrete type that the Properties property later casts to.
            return OnGetPropertiesAsync<WaterfallChartProperties>(response);
        }

        /// <summary>
        /// Releases underlying resources
        /// </summary>
        /// <param name="disposing">Indicates whether this method is called from Dispose or the destructor</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls reach base.Dispose only once. It is set before
            // the base call, so if that call throws, a later Dispose does not retry it.
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Invoked when master object is fetched from Garvovex Sense
        /// </summary>
        /// <param name="response"><see cref="Response"/> containing the visualization object</param>
        /// <returns>A <see cref="GenericObject"/> that has the data on the hyper cube.</returns>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // Reads the qReturn field of the response as a WaterfallChart.
            return response.Result<WaterfallChart>("qReturn");
        }

        /// <summary>
        /// Registers as sub type.
        /// </summary>   
        static WaterfallChart()
        {
            // A static constructor runs only when the type is first used, so the "waterfallchart"
            // sub type is not registered until something touches WaterfallChart.
            QixClassBase.RegisterQixSubTypeInternal<WaterfallChart>("waterfallchart");
        }

    }
    #region WaterfallChartprops
    #region WaterfallChartProperties
    /// <summary>
    /// WaterfallChart generic object properties.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartLayout")]
    public class WaterfallChartProperties : VisualizationBaseProperties, IWaterfallChartProperties
    {
        #region WaterfallChartProps
        /// <summary>
        /// Gets or set the hypercubeproperties of the waterfall chart.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public WaterfallChartHyperCubeDef HyperCubeDef
        {
            get
            {
                // A non-blank ExtendsId redirects every getter in this class to the extended
                // object's properties. The setters always write this object's own store, so an
                // assigned value is not read back while ExtendsId is set.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<WaterfallChartHyperCubeDef>("qHyperCubeDef");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().HyperCubeDef;
            }
            set
            {
                Set("qHyperCubeDef", value);
            }
        }

        /// <summary>
        /// Settings for the measure axis, the axis showing the values
        /// </summary>
        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<MeasureAxis>("measureAxis");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().MeasureAxis;
            }
            set
            {
                Set("measureAxis", value);
            }
        }

        /// <summary>
        /// Settings for the gridlines on both x axis and y axis
        /// </summary>
        [JsonProperty("gridlines")]
        public GridLines Gridlines
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<GridLines>("gridlines");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().Gridlines;
            }
            set
            {
                Set("gridlines", value);
            }
        }

        /// <summary>
        /// Color & Legend settings for waterfall chart
        /// </summary>
        [JsonProperty("color")]
        public ColorSettings Color
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<ColorSettings>("color");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().Color;
            }
            set
            {
                Set("color", value);
            }
        }

        /// <summary>
        /// Gets or sets the value of legend
        /// </summary>
        [JsonProperty("legend")]
        public Legend Legend
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<Legend>("legend");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().Legend;
            }
            set
            {
                Set("legend", value);
            }
        }

       /// <summary>
       /// Gets or sets the value of def
       /// </summary>
        [JsonProperty("qDef")]
        public NumberFormatting Def
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExtendsId))
                {
                    return Get<NumberFormatting>("qDef");
                }

                return ExtendsObject.Properties.As<WaterfallChartProperties>().Def;
            }
            set
            {
                Set("qDef", value);
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public WaterfallChartProperties()
        {
            // The hypercube definition starts with no measures. Each measure added later receives
            // its subtotal and value type defaults from its own constructor.
            Set("qHyperCubeDef", new WaterfallChartHyperCubeDef());
            Set("measureAxis", new MeasureAxis());
            Set("gridlines", new GridLines());
            Set("color", new ColorSettings());
            Set("legend", new Legend());
            Set("qDef", new NumberFormatting());
        }
    }
    #endregion
    #endregion

    #region WaterfallChartHyperCube Visualization Definition
    #region WaterfallChartHyperCubeDef
    [PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCube")]
    public class WaterfallChartHyperCubeDef : VisualizationHyperCubeDef, IWaterfallChartHyperCubeDef
    {
        /// <summary>
        /// Measures
        /// </summary>
        [JsonProperty("qMeasures")]
        public IEnumerable<WaterfallChartHyperCubeMeasureDef> Measures
        {
            // This hides the inherited Measures and shares its qMeasures key. The base constructor
            // seeds that key first, and this class's constructor then replaces it with an empty
            // sequence of waterfall measure definitions.
            get { return Get<IEnumerable<WaterfallChartHyperCubeMeasureDef>>("qMeasures"); }
            set { Set("qMeasures", value); }
        }

        /// <summary>
        /// Initialize a new instance of the hypercube definition
        /// </summary>
        public WaterfallChartHyperCubeDef()
        {
            // default values
            Set("qMeasures", Enumerable.Empty<WaterfallChartHyperCubeMeasureDef>());
        }
    }
    #endregion
    #region WaterfallChartHyperCubeMeasureDef
    [PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasure")]
    public class WaterfallChartHyperCubeMeasureDef : HyperCubeMeasureDef, IWaterfallChartHyperCubeMeasureDef
    {
        /// <summary>
        /// Gets or sets the measure definition, yielding a calculated value.
        /// </summary>
        [JsonProperty("qDef")]
        public WaterfallChartHyperCubeMeasureqDef Def
        {
            get { return Get<WaterfallChartHyperCubeMeasureqDef>("qDef"); }
            set { Set("qDef", value); }
        }


        /// <summary>
        /// Initialize a new instance of the measure definition
        /// </summary>
        public WaterfallChartHyperCubeMeasureDef()
        {
            // default values.
            Set("qDef", new WaterfallChartHyperCubeMeasureqDef());
        }
    }
    #endregion
    #region WaterfallChartHyperCubeMeasureqDef

    [PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasureq")]
    public class WaterfallChartHyperCubeMeasureqDef : HyperCubeMeasureqDef, IWaterfallChartHyperCubeMeasureqDef
    {

        /// <summary>
        /// Subtotals
        /// </summary>
        [JsonProperty("subtotal")]
        public SubtotalMeasure Subtotal
        {
            get { return Get<SubtotalMeasure>("subtotal"); }
            set { Set("subtotal", value); }
        }

        /// <summary>
        /// Valuetype
        /// </summary>
        [JsonProperty("valueType")]
        public ValueTypeMeasure ValueType
        {
            get { return Get<ValueTypeMeasure>("valueType"); }
            set { Set("valueType", value); }
        }

        /// <summary>
        /// Initialize a new instance of the measure definition
        /// </summary>
        public WaterfallChartHyperCubeMeasureqDef()
        {
            // default values
            Set("subtotal", new SubtotalMeasure());
            Set("valueType", ValueTypeMeasure.NORMAL); // same as normal
        }

    }
    #endregion
    #region WaterfallChartHyperCube
    /// <summary>
    /// Contains data for the visualization
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeDef")]
    public class WaterfallChartHyperCube : VisualizationHyperCube, IWaterfallChartHyperCube
    {
        /// <summary>
        /// Gets or sets information about each measure in the hypercube
        /// Read only, centrally managed
        /// </summary>
        [JsonProperty("qMeasureInfo")]
        public virtual IEnumerable<WaterfallChartHyperCubeMeasureq> MeasureInfo
        {
            // Although declared virtual, this hides the inherited MeasureInfo rather than
            // overriding it. Which one runs depends on the static type of the reference, and both
            // read and write the same qMeasureInfo key.
            get { return Get<IEnumerable<WaterfallChartHyperCubeMeasureq>>("qMeasureInfo"); }
            set { Set("qMeasureInfo", value); }
        }

        /// <summary>
        /// Initializes a new instance of the visualization definition
        /// </summary>
        public WaterfallChartHyperCube()
        {
            // This runs after the base constructor and replaces its empty HyperCubeMeasureq
            // sequence under the same key, so the stored default has the waterfall item type.
            Set<IEnumerable<WaterfallChartHyperCubeMeasureq>>("qMeasureInfo", Enumerable.Empty<WaterfallChartHyperCubeMeasureq>());
        }
    }
    #endregion
    #region WaterfallChartHyperCubeMeasure
    /// <summary>
    /// Its only addition to HyperCubeMeasure is the LayoutFor pairing with
    /// WaterfallChartHyperCubeMeasureDef.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasureDef")]
    public class WaterfallChartHyperCubeMeasure : HyperCubeMeasure, IWaterfallChartHyperCubeMeasure
    {
    }
    #endregion
    #region WaterfallChartHyperCubeMeasureq
    /// <summary>
    /// Measure info, centrally managed
    /// Extended class in visualization
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasureqDef")]
    public class WaterfallChartHyperCubeMeasureq : HyperCubeMeasureq, IWaterfallChartHyperCubeMeasureq
    {
        #region Properties
        /// <summary>
        /// Subtotals
        /// </summary>
        [JsonProperty("subtotal")]
        public SubtotalMeasure Subtotal
        {
            // Layout-side measure info mirrors WaterfallChartHyperCubeMeasureqDef, using the same
            // subtotal and valueType keys and the same defaults.
            get { return Get<SubtotalMeasure>("subtotal"); }
            set { Set("subtotal", value); }
        }


        /// <summary>
        /// Valuetype
        /// </summary>
        [JsonProperty("valueType")]
        public ValueTypeMeasure ValueType
        {
            get { return Get<ValueTypeMeasure>("valueType"); }
            set { Set("valueType", value); }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the measure
        /// </summary>
        public WaterfallChartHyperCubeMeasureq()
        {
            Set("subtotal", new SubtotalMeasure());
            Set("valueType", ValueTypeMeasure.NORMAL);
        }
    }
    #endregion
    #endregion


    #region WaterfallChartLayout
    /// <summary>
    /// WaterfallChart layout.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.WaterfallChartProperties")]
    public class WaterfallChartLayout : VisualizationBaseLayout, IWaterfallChartLayout
    {
        /// <summary>
        /// Settings for the measure axis, the axis showing the values
        /// </summary>
        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get
            {
                // Unlike the properties class, layout getters never consult ExtendsId and always
                // read this object's own store.
                return Get<MeasureAxis>("measureAxis");
            }
            set
            {
                Set("measureAxis", value);
            }
        }

        /// <summary>
        /// Settings for the gridlines on both x axis and y axis
        /// </summary>
        [JsonProperty("gridlines")]
        public GridLines Gridlines
        {
            get
            {
                return Get<GridLines>("gridlines");
            }
            set
            {
                Set("gridlines", value);
            }
        }

        /// <summary>
        /// Color & Legend settings for waterfall chart
        /// </summary>
        [JsonProperty("color")]
        public ColorSettings Color
        {
            get
            {
                return Get<ColorSettings>("color");
            }
            set
            {
                Set("color", value);
            }
        }

        /// <summary>
        /// Gets or sets the value of legend
        /// </summary>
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

        /// <summary>
        /// Gets or sets the value of Def
        /// </summary>
        [JsonProperty("qDef")]
        public NumberFormatting Def
        {
            get
            {
                return Get<NumberFormatting>("qDef");
            }
            set
            {
                Set("qDef", value);
            }
        }

        /// <summary>
        /// Gets or sets the Hypercube 
        /// </summary>
        [JsonProperty("qHyperCube")]
        public WaterfallChartHyperCube HyperCube
        {
            get
            {
                return Get<WaterfallChartHyperCube>("qHyperCube");
            }
            set
            {
                Set("qHyperCube", value);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WaterfallChartLayout()
        {
            // Every member starts as a new instance, so a layout built before any response has a
            // value for each key. The hypercube in turn starts with empty dimension and measure
            // info.
            Set("measureAxis", new MeasureAxis());
            Set("gridlines", new GridLines());
            Set("color", new ColorSettings());
            Set("legend", new Legend());
            Set("qDef", new NumberFormatting());
            Set("qHyperCube", new WaterfallChartHyperCube());
        }
    }
    #endregion
}
