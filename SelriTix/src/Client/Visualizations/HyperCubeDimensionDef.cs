using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of a full dimension table
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.HyperCubeDimension")]
    public class HyperCubeDimensionDef : NxDimension, IHyperCubeDimensionDef
    {
        /// <summary>
        /// Gets or sets the reference to the inline dimension definition
        /// </summary>
		[JsonProperty("qDef")]
        public HyperCubeDimensionqDef Def
        {
            get { return Get<HyperCubeDimensionqDef>("qDef"); }
            set { Set("qDef", value); }
        }

        /// <summary>
        /// Gets or sets the references to any attribute dimension
        /// </summary>
		[JsonProperty("qAttributeDimensions")]
        public System.Collections.Generic.IEnumerable<HyperCubeAttrDimDef> AttributeDimensions
        {
            get { return Get<System.Collections.Generic.IEnumerable<HyperCubeAttrDimDef>>("qAttributeDimensions"); }
            set { Set("qAttributeDimensions", value); }
        }

        /// <summary>
        /// Gets or sets the references to any attribute expression
        /// </summary>
		[JsonProperty("qAttributeExpressions")]
        public System.Collections.Generic.IEnumerable<HyperCubeAttrExprDef> AttributeExpressions
        {
            get { return Get<System.Collections.Generic.IEnumerable<HyperCubeAttrExprDef>>("qAttributeExpressions"); }
            set { Set("qAttributeExpressions", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeDimensionDef
        /// </summary>
        public HyperCubeDimensionDef() 
		{	
			// Each instance gets its own inline definition object, so editing Def on one dimension
			// never changes another.
			Set("qDef", new HyperCubeDimensionqDef());
			// Empty sequences instead of null let callers enumerate both attribute lists without a
			// null check. Enumerable.Empty cannot be added to, so assign a new sequence to add
			// entries.
			Set("qAttributeDimensions", System.Linq.Enumerable.Empty<SelriTix.Client.Visualizations.HyperCubeAttrDimDef>());
			Set("qAttributeExpressions", System.Linq.Enumerable.Empty<SelriTix.Client.Visualizations.HyperCubeAttrExprDef>());
		}
    }
}
