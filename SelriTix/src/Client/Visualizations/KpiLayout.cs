using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout response of a Kpi object
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.KpiProperties")]
    public class KpiLayout : VisualizationBaseLayout, IKpiLayout
    {
        /// <summary>
        /// Gets or sets the show measure title
        /// </summary>
		[JsonProperty("showMeasureTitle")]
        public bool ShowMeasureTitle
        {
            get { return Get<bool>("showMeasureTitle"); }
            set { Set("showMeasureTitle", value); }
        }

        /// <summary>
        /// Gets or sets the text align
        /// </summary>
		[JsonProperty("textAlign")]
        public KpiPropertiesTextAlign TextAlign
        {
            get { return Get<KpiPropertiesTextAlign>("textAlign"); }
            set { Set("textAlign", value); }
        }

        /// <summary>
        /// Gets or sets the font size
        /// </summary>
		[JsonProperty("fontSize")]
        public KpiPropertiesFontSize FontSize
        {
            get { return Get<KpiPropertiesFontSize>("fontSize"); }
            set { Set("fontSize", value); }
        }

        /// <summary>
        /// Gets or sets the use link
        /// </summary>
		[JsonProperty("useLink")]
        public bool UseLink
        {
            get { return Get<bool>("useLink"); }
            set { Set("useLink", value); }
        }

        /// <summary>
        /// Gets or sets the sheet link
        /// </summary>
		[JsonProperty("sheetLink")]
        public string SheetLink
        {
            get { return Get<string>("sheetLink"); }
            set { Set("sheetLink", value); }
        }

        /// <summary>
        /// Gets or sets the open url in new tab
        /// </summary>
		[JsonProperty("openUrlInNewTab")]
        public bool OpenUrlInNewTab
        {
            get { return Get<bool>("openUrlInNewTab"); }
            set { Set("openUrlInNewTab", value); }
        }

        /// <summary>
        /// Gets or sets the color settings
        /// </summary>
		[JsonProperty("color")]
        public SelriTix.Client.Visualizations.Components.KpiColorSettings Color
        {
            get { return Get<SelriTix.Client.Visualizations.Components.KpiColorSettings>("color"); }
            set { Set("color", value); }
        }

        /// <summary>
        /// Gets or sets the qHyperCube
        /// </summary>
		[JsonProperty("qHyperCube")]
        public KpiVisualizationHyperCube HyperCube
        {
            get { return Get<KpiVisualizationHyperCube>("qHyperCube"); }
            set { Set("qHyperCube", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiLayout
        /// </summary>
        public KpiLayout() 
		{	
			// These defaults equal those in the KpiProperties constructor, so a layout that was
			// never filled from the engine matches an untouched tile.
			Set("showMeasureTitle", true);
			Set("textAlign", SelriTix.Client.Visualizations.KpiPropertiesTextAlign.Center);
			Set("fontSize", SelriTix.Client.Visualizations.KpiPropertiesFontSize.M);
			// Linking is off by default. The sheet link starts empty and new-tab opening is on.
			Set("useLink", false);
			Set("sheetLink", "");
			Set("openUrlInNewTab", true);
			Set("color", new SelriTix.Client.Visualizations.Components.KpiColorSettings());
			// Starts with a non-null hypercube whose MeasureInfo is empty, so callers can
			// enumerate measures before any layout is loaded.
			Set("qHyperCube", new KpiVisualizationHyperCube());
		}
    }
}
