/*
 * Carries only a state name, stored in the base structure under qStateName and linked by attribute
 * to SelectionObject.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.SelectionObject")]
	public partial class SelectionObjectDef : AbstractStructure, ISelectionObjectDef
	{
		//PROPERTIES	
		[JsonProperty("qStateName")]
		public string StateName
		{
			get => Get<string>("qStateName");
			set => Set("qStateName", value);
		}
				
	}
}
