/*
 * Layout side of the pair with BookmarkListDef, linked by the type-name string in LayoutFor. It
 * exposes a sequence of container entries stored in the base structure under its JSON key.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[JsonObject, ValueClass, LayoutFor("SelriTix.Engine.BookmarkListDef")]
public class BookmarkList: AbstractStructure, IBookmarkList {
	[JsonProperty("qItems")]
	public IEnumerable<NxContainerEntry> Items { get { return Get<IEnumerable<NxContainerEntry>>("qItems"); } set { Set("qItems", value); } }

	/// <summary>
	/// Items starts as an empty sequence rather than being left unset.
	/// </summary>
	public BookmarkList() {
		Set("qItems", Enumerable.Empty<NxContainerEntry>());
	}
}
}
