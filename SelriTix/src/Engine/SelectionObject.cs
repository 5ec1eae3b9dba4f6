/*
 * Exposes two counts, the current selection items and a state name. Each value is stored in the
 * base structure under the same q-prefixed key that Json.NET uses. The LayoutFor attribute links
 * this class to SelectionObjectDef by its full type name.
 */
using System.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.SelectionObjectDef")]
    public partial class SelectionObject : AbstractStructure, ISelectionObject
	{
		//CONSTRUCTORS
        public SelectionObject()
        {
            // default values for list properties
            Set("qSelections", Enumerable.Empty<NxCurrentSelectionItem>());
        }
		//PROPERTIES	
		[JsonProperty("qBackCount")]
		public int BackCount
		{
			get => Get<int>("qBackCount");
			set => Set("qBackCount", value);
		}
				
		[JsonProperty("qForwardCount")]
		public int ForwardCount
		{
			get => Get<int>("qForwardCount");
			set => Set("qForwardCount", value);
		}
				
		[JsonProperty("qSelections")]
		public IEnumerable<NxCurrentSelectionItem> Selections
		{
			// Returns whatever is stored under qSelections; the constructor seeds an empty
			// sequence, so a new instance yields empty rather than null until this is reassigned.
			get => Get<IEnumerable<NxCurrentSelectionItem>>("qSelections");
			set => Set("qSelections", value);
		}
				
		[JsonProperty("qStateName")]
		public string StateName
		{
			get => Get<string>("qStateName");
			set => Set("qStateName", value);
		}
				
	}
}
