using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of a full measure object
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.HyperCubeMeasure")]
    public class HyperCubeMeasureDef : NxMeasure, IHyperCubeMeasureDef
    {
        /// <summary>
        /// Gets or sets the reference to the inline measure definition
        /// </summary>
		[JsonProperty("qDef")]
        public HyperCubeMeasureqDef Def
        {
            get { return Get<HyperCubeMeasureqDef>("qDef"); }
            set { Set("qDef", value); }
        }

        /// <summary>
        /// Gets or sets the references to any attribute dimensions in the measure
        /// </summary>
		[JsonProperty("qAttributeDimensions")]
        public System.Collections.Generic.IEnumerable<HyperCubeAttrDimDef> AttributeDimensions
        {
            get { return Get<System.Collections.Generic.IEnumerable<HyperCubeAttrDimDef>>("qAttributeDimensions"); }
            set { Set("qAttributeDimensions", value); }
        }

        /// <summary>
        /// Gets or sets the references to any attribute expression in the measure
        /// </summary>
		[JsonProperty("qAttributeExpressions")]
        public System.Collections.Generic.IEnumerable<HyperCubeAttrExprDef> AttributeExpressions
        {
            get { return Get<System.Collections.Generic.IEnumerable<HyperCubeAttrExprDef>>("qAttributeExpressions"); }
            set { Set("qAttributeExpressions", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeMeasureDef
        /// </summary>
        public HyperCubeMeasureDef() 
		{	
			// Each instance gets its own inline measure definition, so editing Def on one measure
			// never changes another.
			Set("qDef", new HyperCubeMeasureqDef());
			// Empty sequences instead of null let callers enumerate both attribute lists without a
			// null check. Enumerable.Empty cannot be added to, so assign a new sequence to add
			// entries.
			Set("qAttributeDimensions", System.Linq.Enumerable.Empty<SelriTix.Client.Visualizations.HyperCubeAttrDimDef>());
			Set("qAttributeExpressions", System.Linq.Enumerable.Empty<SelriTix.Client.Visualizations.HyperCubeAttrExprDef>());
		}
    }
}
