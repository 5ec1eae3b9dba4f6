/*
 * Layout value holding the variable list items, stored under the "qItems" key through the base
 * structure's Get and Set.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{

	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.VariableListDef")]
	public class VariableList : AbstractStructure, IVariableList, IAbstractStructure
	{
		[JsonProperty("qItems")]
		public IEnumerable<NxVariableListItem> Items
		{
			get
			{
				return Get<IEnumerable<NxVariableListItem>>("qItems");
			}
			set
			{
				Set("qItems", value);
			}
		}

		public VariableList()
		{
			// Seeded with an empty sequence so a new instance already has Items set before any
			// layout is loaded.
			Set("qItems", Enumerable.Empty<NxVariableListItem>());
		}
	}
}
