using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of an attribute dimension
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.HyperCubeAttrDim")]
    public class HyperCubeAttrDimDef : NxAttrDimDef, IHyperCubeAttrDimDef
    {
        /// <summary>
        /// Gets or sets the reference to the attribute dimensiion ID
        /// </summary>
		[JsonProperty("id")]
        public AttrId Id
        {
            // Getter and setter share the "id" key with the constructor default, so reading Id on
            // a fresh instance returns CellBackgroundColor.
            get { return Get<AttrId>("id"); }
            set { Set("id", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeAttrDimDef
        /// </summary>
        public HyperCubeAttrDimDef() 
		{	
			// Every new attribute dimension starts as a cell background color attribute; assign Id
			// after construction for any other role.
			Set("id", SelriTix.Client.Visualizations.AttrId.CellBackgroundColor);
		}
    }
}
