using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
	/// <summary>
	/// List of dimensions for different fields.
	/// </summary>
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.DimensionListDef")]
	public class DimensionList : AbstractStructure, IDimensionList 
		{

		    /// <summary>
		    /// Items is seeded with an empty sequence so readers get an empty list rather than null
		    /// before any value is assigned.
		    /// </summary>
		    public DimensionList() {
		        Set<IEnumerable<NxContainerEntry>>("qItems", Enumerable.Empty<NxContainerEntry>()); // Default property as C# compiler will not initialize to empty
		        
		    }
			/// <summary>
			/// Items is stored in the AbstractStructure property bag under "qItems", so the bag key
			/// and the JSON name must stay identical.
			/// </summary>
			[JsonProperty(PropertyName = "qItems")]
		    public IEnumerable<NxContainerEntry> Items 
				{
				get {
					return Get<IEnumerable<NxContainerEntry>>("qItems");
					}
				set {
					Set<IEnumerable<NxContainerEntry>>("qItems", value);
					}
				}
		}
}
