using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FieldList provides list of field information.
/// </summary>
[JsonObject]
[ValueClass]
[LayoutFor("SelriTix.Engine.FieldListDef")]
public class FieldList : AbstractStructure, IFieldList
{
	/// <summary>
	/// Initializes a new instance of this class.
	/// </summary>
	public FieldList()
	{
		// Seeds an empty sequence under qItems, the same key Items reads, so a new list starts
		// with no items rather than unset.
		Set("qItems", Enumerable.Empty<NxFieldDescription>());
	}

	/// <summary>
	/// an array of objects of type <see cref="NxFieldDescription"/>, where each object describes a field (default =[])
	/// </summary>
	[JsonProperty("qItems")]
	public IEnumerable<NxFieldDescription> Items
	{
		// The key string here must match the JsonProperty name and the constructor's key, or the
		// property reads a different slot.
		get => Get<IEnumerable<NxFieldDescription>>("qItems");
		set => Set("qItems", value);
	}
}
