using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of all the properties of a Kpi object
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.KpiLayout")]
    public class KpiProperties : VisualizationBaseProperties, IKpiProperties
    {
        /// <summary>
        /// Gets or sets the qHyperCubeDef
        /// </summary>
		[JsonProperty("qHyperCubeDef")]
        public KpiVisualizationHyperCubeDef HyperCubeDef
        {
            get 
			{ 
				// A null, empty or whitespace-only ExtendsId means the tile is not linked, and the
				// locally stored value is returned. Every getter below follows the same rule.
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<KpiVisualizationHyperCubeDef>("qHyperCubeDef"); 
				}
				else 
				{					
					// While linked, the value comes from the master's properties and the local
					// value is ignored. If the master also extends another item, this getter runs
					// again there and the lookup climbs the chain.
					return ExtendsObject.Properties.As<KpiProperties>().HyperCubeDef;					
				}					
			}
            // The setter always writes locally, even when linked. A value set on a linked tile
            // does not show in the getter until ExtendsId is cleared.
            set { Set("qHyperCubeDef", value); }
        }

        /// <summary>
        /// Gets or sets the show measure title
        /// </summary>
		[JsonProperty("showMeasureTitle")]
        public bool ShowMeasureTitle
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<bool>("showMeasureTitle"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().ShowMeasureTitle;					
				}					
			}
            set { Set("showMeasureTitle", value); }
        }

        /// <summary>
        /// Gets or sets the text align
        /// </summary>
		[JsonProperty("textAlign")]
        public KpiPropertiesTextAlign TextAlign
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<KpiPropertiesTextAlign>("textAlign"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().TextAlign;					
				}					
			}
            set { Set("textAlign", value); }
        }

        /// <summary>
        /// Gets or sets the font size
        /// </summary>
		[JsonProperty("fontSize")]
        public KpiPropertiesFontSize FontSize
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<KpiPropertiesFontSize>("fontSize"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().FontSize;					
				}					
			}
            set { Set("fontSize", value); }
        }

        /// <summary>
        /// Gets or sets the use link
        /// </summary>
		[JsonProperty("useLink")]
        public bool UseLink
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<bool>("useLink"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().UseLink;					
				}					
			}
            set { Set("useLink", value); }
        }

        /// <summary>
        /// Gets or sets the sheet link
        /// </summary>
		[JsonProperty("sheetLink")]
        public string SheetLink
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<string>("sheetLink"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().SheetLink;					
				}					
			}
            set { Set("sheetLink", value); }
        }

        /// <summary>
        /// Gets or sets the open url in new tab
        /// </summary>
		[JsonProperty("openUrlInNewTab")]
        public bool OpenUrlInNewTab
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<bool>("openUrlInNewTab"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().OpenUrlInNewTab;					
				}					
			}
            set { Set("openUrlInNewTab", value); }
        }

        /// <summary>
        /// Gets or sets the color settings
        /// </summary>
		[JsonProperty("color")]
        public SelriTix.Client.Visualizations.Components.KpiColorSettings Color
        {
            get 
			{ 
				if (string.IsNullOrWhiteSpace(ExtendsId))
				{
					return Get<SelriTix.Client.Visualizations.Components.KpiColorSettings>("color"); 
				}
				else 
				{					
					return ExtendsObject.Properties.As<KpiProperties>().Color;					
				}					
			}
            set { Set("color", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiProperties
        /// </summary>
        public KpiProperties() 
		{	
			// Each instance gets its own hypercube definition and color settings, so tiles never
			// share these objects.
			Set("qHyperCubeDef", new KpiVisualizationHyperCubeDef());
			// These defaults equal those in KpiLayout: title shown, centered, medium font, link
			// off, empty sheet link, new tab on.
			Set("showMeasureTitle", true);
			Set("textAlign", SelriTix.Client.Visualizations.KpiPropertiesTextAlign.Center);
			Set("fontSize", SelriTix.Client.Visualizations.KpiPropertiesFontSize.M);
			Set("useLink", false);
			Set("sheetLink", "");
			Set("openUrlInNewTab", true);
			Set("color", new SelriTix.Client.Visualizations.Components.KpiColorSettings());
		}
    }
}
