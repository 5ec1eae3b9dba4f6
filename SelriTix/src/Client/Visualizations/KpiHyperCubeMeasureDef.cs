using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents a Kpi definition of a full measure object
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.KpiHyperCubeMeasure")]
    public class KpiHyperCubeMeasureDef : HyperCubeMeasureDef, IKpiHyperCubeMeasureDef
    {
        /// <summary>
        /// Gets or sets the reference to the inline measure definition
        /// </summary>
		[JsonProperty("qDef")]
        public new KpiHyperCubeMeasureqDef Def
        {
            get { return Get<KpiHyperCubeMeasureqDef>("qDef"); }
            set { Set("qDef", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiHyperCubeMeasureDef
        /// </summary>
        public KpiHyperCubeMeasureDef() 
		{	
			// The base constructor runs first and stores a plain HyperCubeMeasureqDef. Replacing
			// it here lets the hiding Def property read a KpiHyperCubeMeasureqDef.
			Set("qDef", new KpiHyperCubeMeasureqDef());
		}
    }
}
