using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout of an attribute expression
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.HyperCubeAttrExprDef")]
    public class HyperCubeAttrExpr : NxAttrExprInfo, IHyperCubeAttrExpr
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
        /// Initializes a new instance of HyperCubeAttrExpr
        /// </summary>
        public HyperCubeAttrExpr() 
		{	
			// Every new attribute expression layout starts as a cell background color attribute;
			// assign Id after construction for any other role.
			Set("id", SelriTix.Client.Visualizations.AttrId.CellBackgroundColor);
		}
    }
}
