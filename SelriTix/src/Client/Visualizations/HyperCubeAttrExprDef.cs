using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of an attribute expression
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.HyperCubeAttrExpr")]
    public class HyperCubeAttrExprDef : NxAttrExprDef, IHyperCubeAttrExprDef
    {
        /// <summary>
        /// Gets or sets the reference to the attribute expression ID
        /// </summary>
		[JsonProperty("id")]
        public AttrId Id
        {
            get { return Get<AttrId>("id"); }
            set { Set("id", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeAttrExprDef
        /// </summary>
        public HyperCubeAttrExprDef() 
		{	
			// Every new attribute expression definition starts as a cell background color
			// attribute; assign Id after construction for any other role.
			Set("id", SelriTix.Client.Visualizations.AttrId.CellBackgroundColor);
		}
    }
}
